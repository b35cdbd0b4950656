/*
 * Plain data holder that groups a cable tray type, a fitting kind, two part types and a list of
 * fitting family symbols, with no logic of its own.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
	internal class FittingData
	{
		internal CableTrayType CableTrayType { get; set; }
		internal BuiltInFitting Fitting { get; set; }
		internal PartType PartTypeChannel { get; set; }
		internal PartType PartTypeLadder { get; set; }
		internal IList<FamilySymbol> FittingFamilySymbols { get; set; }
	}
}
