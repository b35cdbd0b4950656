using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyDoubleArray3dProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyDoubleArray3dProxy;
	/// <summary>
	/// Exposes the inherited m_proxy as AssetPropertyDoubleArray3dProxy. The as-cast gives null
	/// when the proxy is of another type.
	/// </summary>
	public class AssetPropertyDoubleArray3d : AssetProperty
	{
		internal AssetPropertyDoubleArray3dProxy getProxyAsAssetPropertyDoubleArray3dProxy()
		{
			return m_proxy as AssetPropertyDoubleArray3dProxy;
		}
	}
}
