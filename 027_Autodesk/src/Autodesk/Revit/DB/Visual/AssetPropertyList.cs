using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyListProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyListProxy;
	/// <summary>
	/// Exposes the inherited m_proxy as AssetPropertyListProxy. The as-cast gives null for a proxy
	/// of another type.
	/// </summary>
	public class AssetPropertyList : AssetProperty
	{
		internal AssetPropertyListProxy getProxyAsAssetPropertyListProxy()
		{
			return m_proxy as AssetPropertyListProxy;
		}
	}
}
