/*
 * Exposes the inherited m_proxy as AssetPropertyDoubleProxy. The as-cast gives null for a proxy of
 * another type.
 */
using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyDoubleProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyDoubleProxy;
	public class AssetPropertyDouble : AssetProperty
	{
		internal AssetPropertyDoubleProxy getProxyAsAssetPropertyDoubleProxy()
		{
			return m_proxy as AssetPropertyDoubleProxy;
		}
	}
}
