using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Families
{
    public static partial class FamilyExtension
    {
        /// <summary> The family's symbols as elements of its document; ids that resolve to none are left out. </summary>
        public static List<Element> GetFamilySymbolElements(this Family family)
        {
            return family.GetFamilySymbolIds().Select(family.Document.GetElement).Where(n => n != null).ToList();
        }
    }
}
