using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyFloatProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyFloatProxy;
	/// <summary>
	/// Exposes the inherited m_proxy as AssetPropertyFloatProxy. The as-cast gives null for a proxy
	/// of another type.
	/// </summary>
	public class AssetPropertyFloat : AssetProperty
	{
		internal AssetPropertyFloatProxy getProxyAsAssetPropertyFloatProxy()
		{
			return m_proxy as AssetPropertyFloatProxy;
		}
	}
}
