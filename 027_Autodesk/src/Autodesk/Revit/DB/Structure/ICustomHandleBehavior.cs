/*
 * Queries on rebar handle behaviour: yes-or-no checks for the constraint targets a handle accepts,
 * plus drag support; each bool result is marshaled as one byte.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

internal partial interface ICustomHandleBehavior
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool HandleAllowsConstraintToSurface();

	[return: MarshalAs(UnmanagedType.U1)]
	bool HandleAllowsConstraintToHostFaceOrToCover();

	[return: MarshalAs(UnmanagedType.U1)]
	bool HandleAllowsConstraintToHostEdge();

	[return: MarshalAs(UnmanagedType.U1)]
	bool HandleAllowsConstraintToHostEdgeCover();

	[return: MarshalAs(UnmanagedType.U1)]
	bool HandleAllowsDistanceToHostEdgeOrCover();

	[return: MarshalAs(UnmanagedType.U1)]
	bool HandleAllowsConstraintToOtherRebarEdge();

	/// <summary>
	/// Direction is asked for one edge, edgeIndex, of one bar, barIndex, in the target rebar.
	/// </summary>
	XYZ GetPositiveDirectionForTargetRebarEdge(Rebar targetRebar, int barIndex, int edgeIndex);

	[return: MarshalAs(UnmanagedType.U1)]
	bool HandleAllowsConstraintToCustomTarget();

	/// <summary>
	/// IsDraggable is asked per rebar, and DragHandle receives the move as a Transform.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	bool IsDraggable(Rebar rebar);

	void DragHandle(Rebar rebar, Transform moveTransform);
}
