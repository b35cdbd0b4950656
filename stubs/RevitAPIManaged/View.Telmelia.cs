// Stands in for the CAD host's view data that the facade add-ins check before they place elements
// (Autodesk.Revit.DB.View): its kind, whether it is a template, its display style; held by the view.
namespace Autodesk.Revit.DB
{
    public partial class View
    {
        public ViewType ViewType { get; internal set; }

        public bool IsTemplate { get; internal set; }

        public DisplayStyle DisplayStyle { get; set; }
    }
}
