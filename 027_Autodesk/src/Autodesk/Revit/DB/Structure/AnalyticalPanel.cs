using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
	/// Represents an analytical panel (such as 2D rectangle or plate), which may be used in computations and/or analytical models.
	/// </summary>
	public partial class AnalyticalPanel : Autodesk.Revit.DB.Structure.AnalyticalSurfaceBase
	{
		/// <summary>
		/// Returns null when the underlying proxy is some other surface kind, not an
		/// AnalyticalPanelProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Structure.AnalyticalPanelProxy getProxyAsAnalyticalPanelProxy()
		{
			return getProxy() as Autodesk.Revit.Proxy.DB.Structure.AnalyticalPanelProxy;
		}
	}
}
