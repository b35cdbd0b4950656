using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyEnumProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyEnumProxy;
	/// <summary>
	/// Exposes the inherited m_proxy as AssetPropertyEnumProxy. The as-cast gives null for a proxy
	/// of another type.
	/// </summary>
	public class AssetPropertyEnum : AssetProperty
	{
		internal AssetPropertyEnumProxy getProxyAsAssetPropertyEnumProxy()
		{
			return m_proxy as AssetPropertyEnumProxy;
		}
	}
}
