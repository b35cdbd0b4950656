/*
 * Run-out position for splice by rules: Start 0 or End 1.
 */
namespace Autodesk.Revit.DB.Structure;

public enum RebarSpliceByRulesRunOutPosition
{
	Start,
	End
}
