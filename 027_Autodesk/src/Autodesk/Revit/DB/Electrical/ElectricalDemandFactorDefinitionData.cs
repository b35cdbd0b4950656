/*
 * Enum naming the items of an electrical demand factor definition, numbered 0 to 4 in order.
 */
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Electrical
{
	public enum ElectricalDemandFactorDefinitionData
	{
		Name,
		AdditionalLoad,
		IncludeAdditionalLoad,
		RuleType,
		DefinitionValues = 4
	}
}
