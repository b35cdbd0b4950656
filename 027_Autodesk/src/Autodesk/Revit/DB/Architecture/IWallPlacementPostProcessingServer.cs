/*
 * Declares the external server contract for wall placement post-processing, plus the editor kinds
 * passed to IsEnabled alongside a wall type; bool results are marshaled as one byte.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Architecture;

internal enum WallPlacementPostProcessingEditorType
{
	Nonspecific,
	PickFaceEditor,
	PickHostWallEditor
}

internal partial interface IWallPlacementPostProcessingServer : ExternalService.IExternalServer
{
	void Process(WallPlacementPostProcessingServiceData calculationServiceData);

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsEnabled(WallType wallType, WallPlacementPostProcessingEditorType editorType);

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsChecked();

	void ToggleCmd();
}
