// Stands in for the CAD host's family members (Autodesk.Revit.DB.Family): the ids of the family's
// symbols and its category, set by whoever loads the family.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Family
    {
        internal List<ElementId> SymbolIds { get; } = new List<ElementId>();

        public ElementId FamilyCategoryId { get; internal set; }

        public ISet<ElementId> GetFamilySymbolIds() => new HashSet<ElementId>(SymbolIds);
    }
}
