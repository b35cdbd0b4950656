/*
 * Extension methods that turn a family's symbol ids into elements of the family's own document.
 * Two of them return those elements sorted by name with AComparer.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using System.Collections.Generic;
using System.Linq;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Families
{
  public static partial class FamilyExtension
  {
    #region public static List<FamilySymbol> GetFamilySymbols(this Family family)

    public static List<FamilySymbol> GetFamilySymbols(this Family family)
    {
      Document doc = family.Document;

      // Ids are resolved against family.Document, and the hard cast throws if a resolved element
      // is not a FamilySymbol.
      return family.GetFamilySymbolIds().Select(n => (FamilySymbol)doc.GetElement(n)).ToList();
    }

    public static List<FamilySymbol> GetFamilySymbolsOrderedByName(this Family family)
    {
      // Sorting uses AComparer on Name rather than the default string order.
      return GetFamilySymbols(family).OrderBy(n => n.Name, new AComparer()).ToList();
    }

    public static List<Element> GetFamilySymbolElementsOrderedByName(this Family family)
    {
      return GetFamilySymbolElements(family).OrderBy(n => n.Name, new AComparer()).ToList();
    }

    #endregion
  }
}
