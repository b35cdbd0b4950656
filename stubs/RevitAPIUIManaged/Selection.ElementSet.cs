// Stands in for the CAD host's selection as the structural link add-in (085) reads it: the selected
// elements as a set (the earlier host version's form of GetElementIds).
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public partial class Selection
    {
        private ElementSet m_elements;

        public ElementSet Elements
        {
            get { return m_elements ?? (m_elements = new ElementSet()); }
        }
    }
}
