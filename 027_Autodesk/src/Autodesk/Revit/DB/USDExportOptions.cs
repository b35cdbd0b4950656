/*
 * Narrows the inherited m_proxy to USDExportOptionsProxy. The result is null when the held proxy
 * is of another type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using USDExportOptionsProxy = global::Autodesk.Revit.Proxy.DB.USDExportOptionsProxy;
	internal class USDExportOptions : BIMExportOptions
	{
		internal USDExportOptionsProxy getProxyAsUSDExportOptionsProxy()
		{
			return m_proxy as USDExportOptionsProxy;
		}
	}
}
