// Stands in for the CAD host's view data that the facade add-ins check before they place elements
// (Autodesk.Revit.DB.View): its display style, held by the view.
namespace Autodesk.Revit.DB
{
    public partial class View
    {
        public DisplayStyle DisplayStyle { get; set; }
    }
}
