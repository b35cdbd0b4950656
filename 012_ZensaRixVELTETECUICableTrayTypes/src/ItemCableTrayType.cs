using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;

namespace ZensaRix.VELTETEC.UI.CableTrayTypes
{
    /// <summary>
    /// A cable tray type in the list, with the fittings whose compatibility code is the type's.
    /// </summary>
    public sealed class ItemCableTrayType
    {
        public ElementId Id { get; }

        public string Name { get; }

        public List<ItemElement> Fittings { get; }

        public ItemCableTrayType(CableTrayType cableTrayType, Dictionary<string, List<FamilySymbol>> codeCompatibilityFamilySymbols)
        {
            Id = cableTrayType.Id;
            Name = cableTrayType.Name;
            string code = cableTrayType.get_Parameter(Guids.CodeCompatibility)?.AsString();
            Fittings = code != null && codeCompatibilityFamilySymbols.TryGetValue(code, out var symbols)
                ? symbols.Select(symbol => new ItemElement(symbol)).ToList()
                : new List<ItemElement>();
        }

        public override string ToString() => Name;
    }
}
