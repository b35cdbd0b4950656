// Stands in for the CAD host's 3D view orientation (Autodesk.Revit.DB.ViewOrientation3D): eye, up
// and forward directions.
namespace Autodesk.Revit.DB
{
    public partial class ViewOrientation3D
    {
        public XYZ EyePosition { get; }

        public XYZ UpDirection { get; }

        public XYZ ForwardDirection { get; }
    }
}
