// Stands in for the CAD host's box (Autodesk.Revit.DB.BoundingBoxXYZ): its two corners.
namespace Autodesk.Revit.DB
{
    public partial class BoundingBoxXYZ
    {
        public XYZ Min { get; set; }

        public XYZ Max { get; set; }
    }
}
