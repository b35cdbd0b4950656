using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
	/// Represents an Analytical Opening in an Analytical Model.
	/// </summary>
	public partial class AnalyticalOpening : Autodesk.Revit.DB.Structure.AnalyticalSurfaceBase
	{
		/// <summary>
		/// Returns null when the underlying proxy is not an AnalyticalOpeningProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Structure.AnalyticalOpeningProxy getProxyAsAnalyticalOpeningProxy()
		{
			return getProxy() as Autodesk.Revit.Proxy.DB.Structure.AnalyticalOpeningProxy;
		}
	}
}
