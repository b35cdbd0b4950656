/*
 * Callback for analytical automation over a set of selected elements: it computes in-plan
 * reference curves, runs the physical-to-analytical script and reports status messages, aborts and
 * Dynamo state.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure;

internal interface IAnalyticalAutomationCallback
{
	IList<Curve> GetComputedReferencesForInPlan(Document doc, ISet<ElementId> selectedElements, double inPlanTolerance);

	[return: MarshalAs(UnmanagedType.U1)]
	bool RunPhysicalToAnalyticalScript(Document doc, ISet<ElementId> selectedElements, IList<ToleranceParam> tolerances, [MarshalAs(UnmanagedType.U1)] bool panelThicknessFromStructuralLayer);

	/// <summary>
	/// Supplies the tolerances and the thickness flag, through out, that
	/// RunPhysicalToAnalyticalScript takes as inputs.
	/// </summary>
	IList<ToleranceParam> GetToleranceParams(Document doc, out bool panelThicknessFromStructuralLayer);

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsDynamoRunning();

	void UpdateStatusWindowMessage(string msg);

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsOperationAborted();
}
