using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyIntegerProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyIntegerProxy;
	/// <summary>
	/// Exposes the inherited m_proxy as AssetPropertyIntegerProxy. The as-cast gives null when the
	/// proxy is of another type.
	/// </summary>
	public class AssetPropertyInteger : AssetProperty
	{
		internal AssetPropertyIntegerProxy getProxyAsAssetPropertyIntegerProxy()
		{
			return m_proxy as AssetPropertyIntegerProxy;
		}
	}
}
