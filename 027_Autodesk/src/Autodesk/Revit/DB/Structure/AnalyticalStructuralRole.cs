/*
 * Structural roles: Unset -1, Beam 0 and Column 1, then Member pinned at 3, so 2 has no name and
 * Cladding is 8.
 */
namespace Autodesk.Revit.DB.Structure;

public enum AnalyticalStructuralRole
{
	Unset = -1,
	StructuralRoleBeam,
	StructuralRoleColumn,
	StructuralRoleMember = 3,
	StructuralRoleGirder,
	StructuralRoleFloor,
	StructuralRoleWall,
	StructuralRolePanel,
	StructuralRoleCladding
}
