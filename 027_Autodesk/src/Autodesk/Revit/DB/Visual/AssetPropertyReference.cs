using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyReferenceProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyReferenceProxy;
	/// <summary>
	/// Exposes the inherited m_proxy as AssetPropertyReferenceProxy. The as-cast gives null when
	/// the proxy is of another type.
	/// </summary>
	public class AssetPropertyReference : AssetProperty
	{
		internal AssetPropertyReferenceProxy getProxyAsAssetPropertyReferenceProxy()
		{
			return m_proxy as AssetPropertyReferenceProxy;
		}
	}
}
