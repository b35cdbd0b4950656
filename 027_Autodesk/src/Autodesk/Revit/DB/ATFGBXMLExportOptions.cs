/*
 * Narrows the inherited m_proxy to ATFGBXMLExportOptionsProxy. The as-cast yields null, rather
 * than throwing, when the held proxy is some other type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ATFGBXMLExportOptionsProxy = global::Autodesk.Revit.Proxy.DB.ATFGBXMLExportOptionsProxy;
	internal class ATFGBXMLExportOptions : BIMExportOptions
	{
		internal ATFGBXMLExportOptionsProxy getProxyAsATFGBXMLExportOptionsProxy()
		{
			return m_proxy as ATFGBXMLExportOptionsProxy;
		}
	}
}
