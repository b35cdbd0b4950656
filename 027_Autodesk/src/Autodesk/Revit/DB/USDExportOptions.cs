using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class USDExportOptions : BIMExportOptions
	{
		internal USDExportOptionsProxy getProxyAsUSDExportOptionsProxy()
		{
			// Returns null if the inherited proxy is not a USD options proxy.
			return m_proxy as USDExportOptionsProxy;
		}
	}
}
