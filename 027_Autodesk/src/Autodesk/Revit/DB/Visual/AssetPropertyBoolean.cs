/*
 * Exposes the inherited m_proxy as AssetPropertyBooleanProxy. The as-cast gives null when the
 * proxy is of a different type.
 */
using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyBooleanProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyBooleanProxy;
	public class AssetPropertyBoolean : AssetProperty
	{
		internal AssetPropertyBooleanProxy getProxyAsAssetPropertyBooleanProxy()
		{
			return m_proxy as AssetPropertyBooleanProxy;
		}
	}
}
