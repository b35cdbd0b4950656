using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyDoubleArray4dProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyDoubleArray4dProxy;
	/// <summary>
	/// Exposes the inherited m_proxy as AssetPropertyDoubleArray4dProxy. The as-cast gives null
	/// when the proxy is of another type.
	/// </summary>
	public class AssetPropertyDoubleArray4d : AssetProperty
	{
		internal AssetPropertyDoubleArray4dProxy getProxyAsAssetPropertyDoubleArray4dProxy()
		{
			return m_proxy as AssetPropertyDoubleArray4dProxy;
		}
	}
}
