// Stands in for the CAD host's parameter and category members that the scene exporters read
// (Autodesk.Revit.DB.Parameter, Category): values are kept as the host set them.
namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        public StorageType StorageType { get; internal set; }

        public ElementId AsElementId() { return m_value as ElementId; }
    }
}
