namespace Strings
{
    /// <summary>
    /// The add-in's string table: the texts its code reads by number (names, keys, ids, messages).
    /// The shipped add-in keeps them hidden, and the code base does not hold them; they are not
    /// decoded or written here. Every entry reads as null, so a job that needs one of these texts
    /// stops where it reads it.
    /// </summary>
    internal static class StringTable
    {
        private static string Entry(int index) => null;

        public static string GetString0() => Entry(0);
        public static string GetString1() => Entry(1);
        public static string GetString2() => Entry(2);
        public static string GetString3() => Entry(3);
        public static string GetString4() => Entry(4);
        public static string GetString5() => Entry(5);
        public static string GetString6() => Entry(6);
        public static string GetString7() => Entry(7);
        public static string GetString8() => Entry(8);
        public static string GetString9() => Entry(9);
        public static string GetString10() => Entry(10);
        public static string GetString11() => Entry(11);
        public static string GetString12() => Entry(12);
        public static string GetString13() => Entry(13);
        public static string GetString19() => Entry(19);
        public static string GetString25() => Entry(25);
        public static string GetString26() => Entry(26);
        public static string GetString27() => Entry(27);
        public static string GetString28() => Entry(28);
        public static string GetString29() => Entry(29);
        public static string GetString30() => Entry(30);
        public static string GetString31() => Entry(31);
        public static string GetString32() => Entry(32);
        public static string GetString33() => Entry(33);
        public static string GetString34() => Entry(34);
        public static string GetString35() => Entry(35);
        public static string GetString36() => Entry(36);
        public static string GetString37() => Entry(37);
        public static string GetString38() => Entry(38);
        public static string GetString39() => Entry(39);
        public static string GetString40() => Entry(40);
        public static string GetString41() => Entry(41);
        public static string GetString42() => Entry(42);
        public static string GetString44() => Entry(44);
        public static string GetString45() => Entry(45);
        public static string GetString46() => Entry(46);
        public static string GetString47() => Entry(47);
        public static string GetString48() => Entry(48);
        public static string GetString49() => Entry(49);
        public static string GetString50() => Entry(50);
        public static string GetString51() => Entry(51);
        public static string GetString52() => Entry(52);
        public static string GetString53() => Entry(53);
        public static string GetString140() => Entry(140);
        public static string GetString141() => Entry(141);
        public static string GetString142() => Entry(142);
        public static string GetString143() => Entry(143);
        public static string GetString144() => Entry(144);
        public static string GetString145() => Entry(145);
        public static string GetString146() => Entry(146);
        public static string GetString148() => Entry(148);
        public static string GetString149() => Entry(149);
        public static string GetString150() => Entry(150);
        public static string GetString151() => Entry(151);
        public static string GetString152() => Entry(152);
    }
}
