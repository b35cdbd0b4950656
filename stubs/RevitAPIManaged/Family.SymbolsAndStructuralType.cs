// Stands in for the CAD host's families, their types and placed instances as the structural link add-in
// (085) uses them: a family's types, a type's family, an instance's type, structural kind and analytical model.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Family
    {
        private List<FamilySymbol> m_symbols;

        public List<FamilySymbol> Symbols
        {
            get { return m_symbols ?? (m_symbols = new List<FamilySymbol>()); }
        }
    }

    public partial class FamilyInstance
    {
        public Autodesk.Revit.DB.Structure.StructuralType StructuralType { get; internal set; }
    }
}
