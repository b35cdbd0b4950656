// Stands in for closing a view window of the CAD host (Autodesk.Revit.UI.UIView): the view is
// marked closed.
namespace Autodesk.Revit.UI
{
    public partial class UIView
    {
        public bool IsClosed { get; private set; }

        public void Close() => IsClosed = true;
    }
}
