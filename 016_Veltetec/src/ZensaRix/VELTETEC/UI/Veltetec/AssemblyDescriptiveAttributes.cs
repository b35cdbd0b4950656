using System;

namespace ZensaRix.VELTETEC.UI.Veltetec
{
    /// <summary>
    /// The texts of the suite's assembly attributes, shared by AssemblyInfo and the about panel.
    /// </summary>
    public static class AssemblyDescriptiveAttributes
    {
        public const string Name = "VELTETEC.UI.Veltetec";
        public const string Product = "VELTETEC";
        public const string Description = "Hauptfenster des Kabeltrassen-Moduls.";
        public const string Company = "Musterbau Engineering GmbH";
        public const string Copyright = "Copyright ©  2021 Musterbau Engineering GmbH";
    }

    /// <summary>
    /// Marks an assembly as part of the VELTETEC add-in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class AddinAttribute : Attribute
    {
    }
}
