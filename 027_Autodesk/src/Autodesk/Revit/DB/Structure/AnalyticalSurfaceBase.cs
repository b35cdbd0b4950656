using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
	/// Base class for analytical elements that represent surfaces.
	/// </summary>
	public partial class AnalyticalSurfaceBase : Autodesk.Revit.DB.Structure.AnalyticalElement
	{
		/// <summary>
		/// Returns null when the underlying proxy is not an AnalyticalSurfaceBaseProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Structure.AnalyticalSurfaceBaseProxy getProxyAsAnalyticalSurfaceBaseProxy()
		{
			return getProxy() as Autodesk.Revit.Proxy.DB.Structure.AnalyticalSurfaceBaseProxy;
		}
	}
}
