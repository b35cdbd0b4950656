// Stands in for the CAD host's element members (Autodesk.Revit.DB.Element) that the point-cloud
// add-in calls: its extensible storage is the host's.
namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public void SetEntity(ExtensibleStorage.Entity entity) => throw new System.NotSupportedException();

        public ExtensibleStorage.Entity GetEntity(ExtensibleStorage.Schema schema) => throw new System.NotSupportedException();
    }
}
