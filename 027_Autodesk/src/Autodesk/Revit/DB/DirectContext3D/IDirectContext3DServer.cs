/*
 * Contract a DirectContext3D external server implements: per view it reports whether it can
 * execute, its bounds and transparent-pass use, and renders the scene with a display style; bool
 * results are marshaled as one byte.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.DirectContext3D;

public partial interface IDirectContext3DServer  : ExternalService.IExternalServer
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool CanExecute(View dBView);

	string GetApplicationId();

	string GetSourceId();

	[return: MarshalAs(UnmanagedType.U1)]
	bool UsesHandles();

	Outline GetBoundingBox(View dBView);

	[return: MarshalAs(UnmanagedType.U1)]
	bool UseInTransparentPass(View dBView);

	void RenderScene(View dBView, DisplayStyle displayStyle);
}
