using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    /// <summary>
    /// The ribbon lists' items with their tooltips: the type's description, or its name where it
    /// has none.
    /// </summary>
    internal static class ToolTipExtension
    {
        /// <summary>One item per family, in the order the types come, with its first type's description.</summary>
        internal static Dictionary<string, ToolTipContent> GetToolTipFamilies(this IList<FamilySymbol> familySymbols)
            => familySymbols.GroupBy(symbol => symbol.FamilyName)
                .ToDictionary(group => group.Key, group => new ToolTipContent(Description(group.First()) ?? group.Key));

        /// <summary>One item per type name, with the type's description (its material code line).</summary>
        internal static Dictionary<string, ToolTipContent> GetToolTipMaterials(this IList<Element> familySymbols)
            => familySymbols.GroupBy(symbol => symbol.Name)
                .ToDictionary(group => group.Key, group => new ToolTipContent(Description(group.First()) ?? group.Key));

        private static string Description(Element symbol)
        {
            var description = symbol.get_Parameter(BuiltInParameter.ALL_MODEL_DESCRIPTION)?.AsString();
            return string.IsNullOrWhiteSpace(description) ? null : description;
        }
    }
}
