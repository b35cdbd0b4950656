// Stands in for the CAD host's view members that the cloud-rendering add-in (080) reads: a view's kind,
// the assembly instance a view belongs to (none for a model view), and the document's active view.
namespace Autodesk.Revit.DB
{
    public partial class View
    {
        public ViewType ViewType { get; internal set; }

        public ElementId AssociatedAssemblyInstanceId { get; internal set; } = ElementId.InvalidElementId;
    }

    public partial class Document
    {
        public View ActiveView { get; internal set; }
    }
}
