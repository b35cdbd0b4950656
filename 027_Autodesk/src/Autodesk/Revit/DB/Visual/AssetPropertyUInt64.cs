using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyUInt64Proxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyUInt64Proxy;
	/// <summary>
	/// Wraps an asset property whose proxy is narrowed to AssetPropertyUInt64Proxy on construction
	/// and again through getProxy().
	/// </summary>
	public class AssetPropertyUInt64 : AssetProperty
	{
		/// <summary>
		/// An argument of any other type is passed to the base as null.
		/// </summary>
		internal AssetPropertyUInt64(object proxy)
			: base(proxy as AssetPropertyUInt64Proxy)
		{
		}

		internal AssetPropertyUInt64Proxy getProxyAsAssetPropertyUInt64Proxy()
		{
			return getProxy() as AssetPropertyUInt64Proxy;
		}
	}
}
