/*
 * Holds a fixed table of named Guid values as public static readonly fields of a static partial
 * class, each parsed once from a string literal when the class is first initialized. The fields
 * have no behavior of their own. Their only contract is the pairing of each field name with its
 * Guid value. Changing a literal gives a name a new identity, and renaming a field breaks every
 * caller that refers to it by that name.
 */
using System;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters
{
    public static partial class Guids
    {
        /// <summary>
        /// Guid cannot be a const, so each value is a static readonly field built by the string
        /// constructor during type initialization. There is no static constructor, so the runtime
        /// may run these initializers at any point before the first field is read. A malformed
        /// literal anywhere in the list would throw at that moment, and the FormatException would
        /// surface wrapped in a TypeInitializationException. Every field of the class would then be
        /// unreadable, not just the faulty one.
        /// </summary>
        public static readonly Guid Accessories = new Guid("e7aa4aa1-6b4b-4675-92c6-64cc807b4a6f");
        /// <summary>
        /// The literals mix upper-case and lower-case hex. Guid parsing ignores case, so an
        /// upper-case literal yields the same value as its lower-case spelling. ToString in its
        /// default format prints lower-case regardless of how the literal was written. Match these
        /// fields by comparing Guid values with == or Equals, not by comparing the literal text as
        /// strings.
        /// </summary>
        public static readonly Guid Adjustable = new Guid("CFC6DF2C-9A5A-4C11-93D3-F66A2E2438B7");
        /// <summary>
        /// The fields with an underscore in the name are ordinary fields like the rest, and the
        /// underscore is part of the name callers must use. Guid is a value type and these fields
        /// are readonly, so a caller reading one gets its own copy. No code can reassign the shared
        /// field after initialization.
        /// </summary>
        public static readonly Guid Adsk_Count = new Guid("8d057bb3-6ccd-4655-9165-55526691fe3a");
        public static readonly Guid Adsk_FamilyVersion = new Guid("85cd0032-c9ee-4cd3-8ffa-b2f1a05328e3");
        public static readonly Guid Adsk_Floor = new Guid("9eabf56c-a6cd-4b5c-a9d0-e9223e19ea3f");
        public static readonly Guid Adsk_Grouping = new Guid("3de5f1a4-d560-4fa8-a74f-25d250fb3401");
        public static readonly Guid Adsk_Manufacturer = new Guid("a8cdbf7b-d60a-485e-a520-447d2055f351");
        public static readonly Guid Adsk_Name = new Guid("e6e0f5cd-3e26-485b-9342-23882b20eb43");
        public static readonly Guid Adsk_Note = new Guid("a85b7661-26b0-412f-979c-66af80b4b2c3");
        public static readonly Guid Adsk_PartNr = new Guid("2fd9e8cb-84f3-4297-b8b8-75f444e124ed");
        public static readonly Guid Adsk_Position = new Guid("ae8ff999-1f22-4ed7-ad33-61503d85f0f4");
        public static readonly Guid Adsk_Set = new Guid("8dd021be-382d-4776-afd4-75996e351de3");
        public static readonly Guid Adsk_Size_Height = new Guid("da753fe3-ecfa-465b-9a2c-02f55d0c2ff1");
        public static readonly Guid Adsk_Size_Length = new Guid("748a2515-4cc9-4b74-9a69-339a8d65a212");
        public static readonly Guid Adsk_Size_Width = new Guid("8f2e4f93-9472-4941-a65d-0ac468fd6a5d");
        public static readonly Guid Adsk_Type = new Guid("2204049c-d557-4dfc-8d70-13f19715e46d");
        public static readonly Guid Adsk_Unit = new Guid("4289cb19-9517-45de-9c02-5a74ebf5c86d");
        public static readonly Guid Adsk_Weight = new Guid("32989501-0d17-4916-8777-da950841c6d7");
        public static readonly Guid Adsk_WeightElement = new Guid("5913a1f9-0b38-4364-96fe-a6f3cb7fcc68");
        public static readonly Guid Adsk_WeightPerLength = new Guid("3d4f16d7-7f83-4522-a1e5-ef2dd847a082");
        public static readonly Guid Adsk_WeightText = new Guid("a8832df7-0302-4a63-a6e1-47a01632b987");
        public static readonly Guid Angle = new Guid("a7397d18-200b-4659-b34c-3d8ae1c54317");
        public static readonly Guid BottomInsert = new Guid("74d37745-1c6b-4577-8c94-6e33bb03f1ee");
        public static readonly Guid CableTrayFittingThickness = new Guid("c00c572d-5821-4c3d-b4c8-6cb382a42eaf");
        public static readonly Guid CableTrayHeight = new Guid("29d71cd8-9fd1-4904-bfbf-217405626269");
        /// <summary>
        /// Fields that share a stem, such as this one and CableTrayHeight above, carry different
        /// Guid values. Each one is a separate identity, and they compare unequal, so code that
        /// expects one will not match the other.
        /// </summary>
        public static readonly Guid CableTrayHeightOld = new Guid("12a23fb7-704d-43a6-a474-9a198fd8f48b");
        public static readonly Guid CableTrayLengthSpecification = new Guid("C8910D86-7DDA-47EF-AD85-48E4AAB1F708");
        public static readonly Guid CableTrayThickness = new Guid("6c104817-7116-4815-8e7e-9810dd280de6");
        public static readonly Guid CableTrayTypeHeight = new Guid("5bea5e64-876e-45fa-a6c1-e40a53f9c98a");
        public static readonly Guid CableTrayTypeLength = new Guid("a3b35c92-92bd-4faf-bc22-13cd8be0f127");
        public static readonly Guid CableTrayTypeThickness = new Guid("10c706c2-9615-45bd-86d7-2a00bba101fb");
        public static readonly Guid CableTrayTypeWidth = new Guid("12a3375b-115c-4aac-b2a9-a00af9c37f85");
        public static readonly Guid CableTrayWidth = new Guid("eba88757-7374-4111-8e09-dfddd8e7087e");
        /// <summary>
        /// The two numbered width fields and the plain CableTrayWidth field hold three distinct
        /// values. Swapping one for another compiles without error, because every field has the
        /// same type, but it refers to a different identity.
        /// </summary>
        public static readonly Guid CableTrayWidth1 = new Guid("9f9d6126-098c-4605-8a4f-658c7f4d0bf4");
        public static readonly Guid CableTrayWidth2 = new Guid("b5a48c82-1ad8-4255-985a-aefda8fb0d6f");
        public static readonly Guid CableTrayWidthOld = new Guid("830187c3-9b11-430b-903d-a8b7ca769382");
        public static readonly Guid CeilingHeight = new Guid("7DEAE82A-04D3-44FA-ACB4-59A347E47034");
        public static readonly Guid CeilingHeightDefault = new Guid("04e01137-4d53-4bae-950e-9ef9b5dacad7");
        public static readonly Guid CeilingThinknessDefault = new Guid("31eee72b-83af-4fc7-b124-14c534902130");
        public static readonly Guid Clip = new Guid("E3EA825F-C2DC-4D15-9015-7F928774479A");
        public static readonly Guid ClipInterval = new Guid("F18A5B80-04BF-47A0-B0CE-072386D1E47E");
        public static readonly Guid CodeCompatibility = new Guid("14f7e2a3-0082-4b59-a78c-b060f171b8cf");
        public static readonly Guid CodeFunction = new Guid("30A8B3CF-B0B0-4502-8D02-5665339DD11F");
        public static readonly Guid CodeMaterial = new Guid("4e3b273f-c108-46eb-ba80-150caf28ffe2");
        public static readonly Guid CodeSize = new Guid("64C3BE67-CF9E-492A-ADF2-888F65E95241");
        public static readonly Guid CodeType = new Guid("279609da-67b4-42cc-933e-1d75699d8065");
        public static readonly Guid Cover = new Guid("86749BED-4491-45AD-8256-1487418EC7D7");
        public static readonly Guid CoverClamp = new Guid("CDAD8F67-2182-4733-A634-244537691E5F");
        public static readonly Guid DistanceToSupport = new Guid("A47B20C7-86E4-4D9F-986C-9A6EE0C5E6C4");
        public static readonly Guid FloorElevation = new Guid("8D4ADE10-5766-4C0A-AEAD-F7D293C198AA");
        public static readonly Guid GroundWire = new Guid("C7340629-6019-4317-915B-8627881872DF");
        public static readonly Guid GroupCreating = new Guid("c92a6a72-8f60-4a89-b127-f08f7f1804d3");
        /// <summary>
        /// This field is distinct from Accessories at the top of the list. The names differ only by
        /// a suffix while the values differ entirely, so a mix-up between them is caught by no type
        /// check.
        /// </summary>
        public static readonly Guid AccessoriesId = new Guid("8ab96534-c015-4dac-912a-de90b116e26f");
        public static readonly Guid IdCableTray = new Guid("bbd4e42e-9078-4701-91d2-5357de68fefd");
        public static readonly Guid MountingId = new Guid("bceddf99-3936-483d-8ecf-b0956b490597");
        public static readonly Guid IdWall = new Guid("c376458f-7ad2-4009-ac74-78ae19f389f9");
        public static readonly Guid IndexMaterial = new Guid("c52d8930-da7c-478a-8c94-d3c7b7cd36aa");
        public static readonly Guid IntervalMountingCeiling = new Guid("2850064f-3556-4c4d-9a44-9357cac2f39c");
        public static readonly Guid IntervalMountingFloor = new Guid("291320c6-cf84-4503-9600-10a4397e94fc");
        public static readonly Guid IntervalMountingWall = new Guid("14f68b6a-97d6-4f26-b392-ec4bf668785b");
        public static readonly Guid IntervalMountingWallVert = new Guid("d13c401c-e92d-4465-b6e2-80ea9b43b7bb");
        public static readonly Guid IsCut = new Guid("0BA05357-9810-4B11-ACA4-8B4F1FD17D55");
        /// <summary>
        /// This one-letter field is a plain Guid constant like its neighbours, and its name must be
        /// used as written.
        /// </summary>
        public static readonly Guid L = new Guid("a339f983-8b23-43d7-a238-977b5ff7fd37");
        public static readonly Guid Length = new Guid("02F6A99F-2641-42BB-9719-3DE1F98FD721");
        public static readonly Guid Message = new Guid("f594eea7-fe60-443e-b8a0-21455551c6fb");
        public static readonly Guid MountingCeiling = new Guid("61a8d8a6-63fe-482c-bb3c-e284808955de");
        public static readonly Guid MountingFloor = new Guid("4EDEAFB5-E0EA-4C27-B7ED-397EC049D8F4");
        public static readonly Guid MountingWall = new Guid("391BC7C2-D4F5-4EA9-8370-95C4C82F7477");
        public static readonly Guid MountingWallVert = new Guid("DC68FF4C-278B-4578-83FB-66405DCCED67");
        public static readonly Guid MoveCableTrays = new Guid("577d5600-44a5-4b7b-8264-7e63a7db1d03");
        public static readonly Guid NameCableTray = new Guid("ae20623c-1df0-4a11-9043-da10b22a3a13");
        public static readonly Guid Offset = new Guid("2e5732ea-0eaa-4a55-aa41-2505cd71e483");
        public static readonly Guid OffsetOld = new Guid("eef78e85-ad43-4fc0-9df3-69a6ab06f764");
        public static readonly Guid OwnerId = new Guid("5e1a2b5b-4211-4aa8-8042-8afb1cc5fca1");
        public static readonly Guid Packing = new Guid("23911ff0-29fc-4b91-a67d-1608ee0e416d");
        public static readonly Guid Partition = new Guid("8E5AE950-73D7-4543-9A95-662253B6F9C0");
        public static readonly Guid Partition2 = new Guid("65c57205-8111-48a7-acb1-ae80652cded2");
        public static readonly Guid PartitionCenter = new Guid("ed48e6e3-3b0e-4492-991d-40bdcdd16412");
        public static readonly Guid PartitionOffset = new Guid("d9b48309-cf3f-42ed-91c2-aa56829a5b75");
        public static readonly Guid PartitionOffset2 = new Guid("491b6c08-e49f-4004-bb1e-4f433787640f");
        public static readonly Guid PartNrCableTray = new Guid("8e746310-59fc-46eb-aaff-f29a528deba6");
        public static readonly Guid ReportIds = new Guid("faaea63a-1cd6-4e10-9ff4-de74a39d6ed2");
        public static readonly Guid TypeCableTray = new Guid("ec772779-df29-49ed-92b6-2781ae489e2f");
        public static readonly Guid UnitCableTray = new Guid("6b5d7334-97b3-4259-9e10-edf5047b2573");
        public static readonly Guid UseCeilingHeightDefault = new Guid("022c35af-08ad-42d5-adec-318160896af4");
        public static readonly Guid WeightCableTray = new Guid("6d043b75-0132-4541-ae1f-42b8494491ca");
        /// <summary>
        /// This is the last field in this declaration. Being partial, the class can gain more
        /// fields in other declarations of the same namespace and name. A new entry needs only a
        /// unique name and a valid literal in one of the standard Guid string formats, or type
        /// initialization fails as described above.
        /// </summary>
        public static readonly Guid WeightWithUnit = new Guid("25aa28e0-e6f1-4069-8d13-4ee407356b21");
    }
}
