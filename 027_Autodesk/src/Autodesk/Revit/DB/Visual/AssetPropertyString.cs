using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyStringProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyStringProxy;
	/// <summary>
	/// Exposes the inherited m_proxy as AssetPropertyStringProxy. The as-cast gives null for a
	/// proxy of another type.
	/// </summary>
	public class AssetPropertyString : AssetProperty
	{
		internal AssetPropertyStringProxy getProxyAsAssetPropertyStringProxy()
		{
			return m_proxy as AssetPropertyStringProxy;
		}
	}
}
