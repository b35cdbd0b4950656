// Stands in for the CAD host's DWG import as the add-ins call it (Autodesk.Revit.DB.DWGImportOptions and
// Document.Import) and the import and structural enumerations in the DB namespaces. The host's file
// translators are absent: an import places an element for the file without its drawing content.
namespace Autodesk.Revit.DB
{
    public enum ImportColorMode { Preserved = 0, Inverted = 1, BlackAndWhite = 2 }

    public enum ImportPlacement { Origin = 1, Centered = 2, Shared = 3 }

    public enum ImportUnit { Default = 0, Foot = 1, Inch = 2, Meter = 3, Decimeter = 4, Centimeter = 5, Millimeter = 6 }

    public partial class DWGImportOptions
    {
        public ImportColorMode ColorMode { get; set; }

        public bool OrientToView { get; set; }

        public ImportPlacement Placement { get; set; }

        public bool ThisViewOnly { get; set; }

        public ImportUnit Unit { get; set; }

        public bool VisibleLayersOnly { get; set; }

        public XYZ ReferencePoint { get; set; }

        public double CustomScale { get; set; }
    }

    public partial class Document
    {
        public unsafe bool Import(string file, DWGImportOptions options, View pDBView, out ElementId elementId)
        {
            elementId = null;
            if (!System.IO.File.Exists(file)) return false;
            var instance = new Element()
            {
                Name = System.IO.Path.GetFileName(file),
                Location = new LocationPoint(options.ReferencePoint ?? XYZ.Zero),
                OwnerViewId = options.ThisViewOnly ? pDBView.Id : null,
            };
            AddNewElement(instance);
            elementId = instance.Id;
            return true;
        }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { NonStructural = 0, Beam = 1, Brace = 2, Column = 3, Footing = 4, UnknownFraming = 5 }
}
