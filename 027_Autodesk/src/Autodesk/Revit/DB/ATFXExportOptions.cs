/*
 * Narrows the inherited m_proxy to ATFXExportOptionsProxy. The as-cast returns null instead of
 * throwing when the held proxy is another type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ATFXExportOptionsProxy = global::Autodesk.Revit.Proxy.DB.ATFXExportOptionsProxy;
	internal class ATFXExportOptions : BIMExportOptions
	{
		internal ATFXExportOptionsProxy getProxyAsATFXExportOptionsProxy()
		{
			return m_proxy as ATFXExportOptionsProxy;
		}
	}
}
