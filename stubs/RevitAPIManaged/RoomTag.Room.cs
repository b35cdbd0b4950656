// Stands in for the CAD host's room tag as the API names it (Autodesk.Revit.DB.Architecture.RoomTag):
// a spatial element tag that knows the room it labels. The native tag behind it is absent.
namespace Autodesk.Revit.DB.Architecture
{
    public partial class RoomTag : SpatialElementTag
    {
        internal unsafe RoomTag(global::ControlledDocAccess* doc, global::ElementId* id)
          : base(doc, id)
        {
        }

        public Room Room { get; internal set; }
    }
}
