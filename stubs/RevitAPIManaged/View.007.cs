// Stands in for the CAD host's view template flag (Autodesk.Revit.DB.View).
namespace Autodesk.Revit.DB
{
    public partial class View
    {
        public bool IsTemplate { get; internal set; }
    }
}
