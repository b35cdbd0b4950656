namespace ZensaRix.VELTETEC.Resources.Common.Properties
{
    /// <summary>
    /// The sheet and report annotation families a report is built from: names and .rfa contents
    /// (the host's binary families are not in the tree: empty placeholders).
    /// </summary>
    public static class Families
    {
        public static string FirstSheetA3A => "VELTETEC - Лист А3А - Первый";
        public static byte[] FirstSheetA3A_file => new byte[0];

        public static string NextSheetA3A => "VELTETEC - Лист А3А - Последующий";
        public static byte[] NextSheetA3A_file => new byte[0];

        public static string Report_Schedule_Specification => "VELTETEC - Отчёт - Спецификация";
        public static byte[] Report_Schedule_Specification_file => new byte[0];
    }

    /// <summary>
    /// Transition fittings added to channel and ladder tray types (empty placeholder contents).
    /// </summary>
    public static class FamiliesAddition
    {
        public static string Transition_Channel => "VELTETEC - Переход - Лоток";
        public static byte[] file_Transition_Channel => new byte[0];

        public static string Transition_Ladder => "VELTETEC - Переход - Лестница";
        public static byte[] file_Transition_Ladder => new byte[0];
    }
}
