// Stands in for the CAD host's view member that the cloud-rendering add-in (080) reads: the assembly
// instance a view belongs to (none for a model view).
namespace Autodesk.Revit.DB
{
    public partial class View
    {
        public ElementId AssociatedAssemblyInstanceId { get; internal set; } = ElementId.InvalidElementId;
    }
}
