// Stands in for the CAD host's UI view and application members that the point-cloud add-in reads:
// a view's window rectangle and the drawing area, in pixels, as the host sets them.
namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public partial class UIView
    {
        internal Rectangle WindowRectangle { get; set; }

        public Rectangle GetWindowRectangle()
        {
            return WindowRectangle;
        }
    }

    public partial class UIApplication
    {
        public Rectangle DrawingAreaExtents { get; internal set; }
    }
}
