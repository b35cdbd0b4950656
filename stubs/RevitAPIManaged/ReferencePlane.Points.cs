// Stands in for the CAD host's reference plane (Autodesk.Revit.DB.ReferencePlane) as the model exchange
// add-in (029) makes it: its three points, and a reference to the plane.
namespace Autodesk.Revit.DB
{
    public partial class ReferencePlane
    {
        public XYZ BubbleEnd { get; internal set; }

        public XYZ FreeEnd { get; internal set; }

        internal XYZ ThirdPoint { get; set; }

        public unsafe Reference GetReference()
        {
            return new Reference((global::Pick*)null) { ElementId = Id };
        }
    }
}
