using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Families;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy
{
    /// <summary> Makes family proxies from the document's families. </summary>
    public static class FamilyProxyHelper
    {
        /// <summary> The family with its types in the family's name order. </summary>
        public static FamilyProxy CreateRevitFamily(Family family)
        {
            var symbols = family.GetFamilySymbolsOrderedByName()
                .Select(n => new SymbolProxy(n.Id.IntegerValue, n.Name, family.Name, FamilyService.GetCodeFunction(n)))
                .ToList();
            return new FamilyProxy(family.Id.IntegerValue, family.Name, symbols);
        }

        /// <summary>
        /// The families that hold types with the code function <paramref name="codeFunction"/>,
        /// each with only those types; families without any are left out.
        /// </summary>
        public static IEnumerable<FamilyProxy> GetFamiliesWithCodeFunctionSymbols(IEnumerable<FamilyProxy> families, string codeFunction)
        {
            return families
                .Select(n => new FamilyProxy(n.Id, n.Name, n.SymbolProxies.Where(s => s.CodeFunction == codeFunction).ToList()))
                .Where(n => n.SymbolProxies.Any());
        }
    }
}
