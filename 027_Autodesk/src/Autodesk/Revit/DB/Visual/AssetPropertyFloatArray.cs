using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyFloatArrayProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyFloatArrayProxy;
	/// <summary>
	/// Wraps an asset property whose proxy is narrowed to AssetPropertyFloatArrayProxy on
	/// construction and again through getProxy().
	/// </summary>
	public class AssetPropertyFloatArray : AssetProperty
	{
		/// <summary>
		/// An argument of any other type is passed to the base as null.
		/// </summary>
		internal AssetPropertyFloatArray(object proxy)
			: base(proxy as AssetPropertyFloatArrayProxy)
		{
		}

		internal AssetPropertyFloatArrayProxy getProxyAsAssetPropertyFloatArrayProxy()
		{
			return getProxy() as AssetPropertyFloatArrayProxy;
		}
	}
}
