using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class ATFXExportOptions : BIMExportOptions
	{
		internal ATFXExportOptionsProxy getProxyAsATFXExportOptionsProxy()
		{
			// Returns null if the inherited proxy is not this options proxy type.
			return m_proxy as ATFXExportOptionsProxy;
		}
	}
}
