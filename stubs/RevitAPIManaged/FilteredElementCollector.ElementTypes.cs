// Stands in for the CAD host's element query over a document (Autodesk.Revit.DB.
// FilteredElementCollector): narrowing the collected elements to element types.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class FilteredElementCollector
    {
        public FilteredElementCollector WhereElementIsElementType()
        {
            m_elements = m_elements.Where(element => element is ElementType).ToList();
            return this;
        }
    }
}
