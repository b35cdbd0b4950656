// Stands in for the CAD host's document as the add-ins query and change it (Autodesk.Revit.DB.Document):
// the document holds its elements by id; deleting removes them.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        internal readonly Dictionary<int, Element> m_elements = new Dictionary<int, Element>();

        public View ActiveView { get; internal set; }

        public Element GetElement(ElementId id)
        {
            Element element;
            return id != null && m_elements.TryGetValue(id.IntegerValue, out element) ? element : null;
        }

        public ICollection<ElementId> Delete(ICollection<ElementId> elementIds)
        {
            var deleted = new List<ElementId>();
            foreach (ElementId id in elementIds)
                if (m_elements.Remove(id.IntegerValue))
                    deleted.Add(id);
            return deleted;
        }
    }
}
