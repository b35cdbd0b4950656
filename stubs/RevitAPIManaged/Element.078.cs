// Stands in for the CAD host's element members (Autodesk.Revit.DB.Element) that the point-cloud
// add-in calls: its id, pin and type id are kept; its parameters and box are the host's.
namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public ElementId Id { get; internal set; }

        public string Name => throw new System.NotSupportedException();

        public bool Pinned { get; set; }

        public ElementId GetTypeId() => throw new System.NotSupportedException();

        public Parameter get_Parameter(BuiltInParameter parameterId) => throw new System.NotSupportedException();

        public BoundingBoxXYZ get_BoundingBox(View view) => getBoundingBox(view);

        public void SetEntity(ExtensibleStorage.Entity entity) => throw new System.NotSupportedException();

        public ExtensibleStorage.Entity GetEntity(ExtensibleStorage.Schema schema) => throw new System.NotSupportedException();
    }
}
