// Stands in for the CAD host's 64-bit element ids (Autodesk.Revit.DB.ElementId, 2022 API and
// later): the id made from and read as a long.
namespace Autodesk.Revit.DB
{
    public partial class ElementId
    {
        public ElementId(long id) : this((int)id)
        {
        }

        public long Value => IntegerValue;
    }
}
