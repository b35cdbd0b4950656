using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
	public class AssetPropertyString : AssetProperty
	{
		internal AssetPropertyStringProxy getProxyAsAssetPropertyStringProxy()
		{
			// Returns null if the base proxy is of some other type.
			return m_proxy as AssetPropertyStringProxy;
		}
	}
}
