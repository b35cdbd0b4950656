/*
 * Rebar splice server: it splices a rebar along given geometries into element ids, unifies two
 * rebars into one id, moves lap positions between bar ends and answers questions about keeping
 * splice connections at an end.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

internal interface IRebarSpliceServer : ExternalService.IExternalServer
{
	IList<ElementId> SpliceRebar(Document document, ElementId rebarToSplice, RebarSpliceOptions spliceOptions, IList<RebarSpliceGeometry> spliceGeometries);

	ElementId UnifyRebars(Document document, ElementId firstRebar, ElementId secondRebar);

	[return: MarshalAs(UnmanagedType.U1)]
	bool TransformLapPosition(Document document, ElementId sourceRebarId, int sourceEnd, ElementId targetRebarId, int targetEnd, Transform transform);

	void UpdateShiftedBarInSplice(Document document, ElementId rebarId, int barEnd);

	/// <summary>
	/// Takes only a constraint, with no document or rebar alongside it.
	/// </summary>
	void SetPreferredConstraint(RebarConstraint constraint);
	[return: MarshalAs(UnmanagedType.U1)]
	bool CanKeepSpliceConnectionAtEnd(Rebar rebar, int barEnd);
}
