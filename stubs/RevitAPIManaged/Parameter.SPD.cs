// Stands in for the CAD host's parameter and category members that the scene exporters read
// (Autodesk.Revit.DB.Parameter, Category): values are kept as the host set them.
namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        internal int IntegerValue { get; set; }
        internal ElementId ElementIdValue { get; set; }

        public Definition Definition { get; internal set; }

        public StorageType StorageType { get; internal set; }

        public int AsInteger() { return IntegerValue; }

        public ElementId AsElementId() { return ElementIdValue; }
    }

    public partial class Category
    {
        public string Name { get; internal set; }
    }
}
