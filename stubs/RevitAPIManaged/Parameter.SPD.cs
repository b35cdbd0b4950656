// Stands in for the CAD host's parameter and category members that the scene exporters read
// (Autodesk.Revit.DB.Parameter, Category): values are kept as the host set them.
namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        internal int IntegerValue { get { return AsInteger(); } set { m_value = value; } }
        internal ElementId ElementIdValue { get { return m_value as ElementId; } set { m_value = value; } }

        public StorageType StorageType { get; internal set; }

        public ElementId AsElementId() { return ElementIdValue; }
    }
}
