using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class ATFGBXMLExportOptions : BIMExportOptions
	{
		internal ATFGBXMLExportOptionsProxy getProxyAsATFGBXMLExportOptionsProxy()
		{
			// Returns null if the inherited proxy is not this options proxy type.
			return m_proxy as ATFGBXMLExportOptionsProxy;
		}
	}
}
