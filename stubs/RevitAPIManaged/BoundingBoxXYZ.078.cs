// Stands in for the CAD host's box (Autodesk.Revit.DB.BoundingBoxXYZ): its lowest and highest corners.
namespace Autodesk.Revit.DB
{
    public partial class BoundingBoxXYZ
    {
        public BoundingBoxXYZ()
        {
        }

        public XYZ Min { get; set; }

        public XYZ Max { get; set; }
    }
}
