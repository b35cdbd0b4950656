/*
 * Exposes the inherited m_proxy as AssetPropertyDistanceProxy. The as-cast gives null when the
 * proxy is of a different type.
 */
using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyDistanceProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyDistanceProxy;
	public class AssetPropertyDistance : AssetProperty
	{
		internal AssetPropertyDistanceProxy getProxyAsAssetPropertyDistanceProxy()
		{
			return m_proxy as AssetPropertyDistanceProxy;
		}
	}
}
