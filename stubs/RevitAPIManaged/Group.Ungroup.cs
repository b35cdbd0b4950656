// Stands in for the CAD host's group member that the model exchange add-in (029) calls
// (Autodesk.Revit.DB.Group.UngroupMembers): the group leaves the document, its members stay.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Group
    {
        public ICollection<ElementId> UngroupMembers()
        {
            List<ElementId> members = m_memberIds.ToList();
            Document.Delete(new List<ElementId> { Id });
            m_memberIds.Clear();
            return members;
        }
    }
}
