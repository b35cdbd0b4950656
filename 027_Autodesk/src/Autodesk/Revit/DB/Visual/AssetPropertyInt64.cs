using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyInt64Proxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyInt64Proxy;
	/// <summary>
	/// Wraps an asset property whose proxy is narrowed to AssetPropertyInt64Proxy on construction
	/// and again through getProxy().
	/// </summary>
	public class AssetPropertyInt64 : AssetProperty
	{
		/// <summary>
		/// An argument of any other type is passed to the base as null.
		/// </summary>
		internal AssetPropertyInt64(object proxy)
			: base(proxy as AssetPropertyInt64Proxy)
		{
		}

		internal AssetPropertyInt64Proxy getProxyAsAssetPropertyInt64Proxy()
		{
			return getProxy() as AssetPropertyInt64Proxy;
		}
	}
}
