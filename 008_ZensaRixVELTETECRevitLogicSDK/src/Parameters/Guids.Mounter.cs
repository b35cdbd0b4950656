using System;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters
{
    /// <summary>
    /// The support (mounter) families' own name, type, part number and unit parameters, read by
    /// the bill of materials after the tray's and the Adsk ones. The shared parameter file of that
    /// version is not in the tree: these GUIDs are made here and match no family yet.
    /// </summary>
    public static partial class Guids
    {
        public static readonly Guid MounterName = new Guid("1366835e-a391-52c7-b81e-dcfc4f068c75");
        public static readonly Guid MounterName2 = new Guid("fe8dbeff-3454-5425-9c54-acc650efa6b3");
        public static readonly Guid MounterPartNr = new Guid("62747508-f92c-52d5-89e5-955f022349e9");
        public static readonly Guid MounterType = new Guid("fd98b77d-611c-55a9-bfd0-8b1a00fbc738");
        public static readonly Guid MounterType2 = new Guid("a687221a-7ad6-5ba2-a6cc-aade21490cac");
        public static readonly Guid MounterUnit = new Guid("90153d32-aecd-5431-a7a6-c34b32f0eb02");
        public static readonly Guid MounterUnit2 = new Guid("2ceadeaf-4a01-54dc-abfd-f7007431a8c9");
    }
}
