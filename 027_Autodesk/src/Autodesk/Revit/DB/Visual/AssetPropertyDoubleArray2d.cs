/*
 * Wraps an asset property whose proxy is narrowed to AssetPropertyDoubleArray2dProxy twice: once
 * on construction and again when read back through getProxy().
 */
using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyDoubleArray2dProxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyDoubleArray2dProxy;
	public class AssetPropertyDoubleArray2d : AssetProperty
	{
		/// <summary>
		/// An object of any other type reaches the base constructor as null.
		/// </summary>
		internal AssetPropertyDoubleArray2d(object proxy)
			: base(proxy as AssetPropertyDoubleArray2dProxy)
		{
		}

		internal AssetPropertyDoubleArray2dProxy getProxyAsAssetPropertyDoubleArray2dProxy()
		{
			return getProxy() as AssetPropertyDoubleArray2dProxy;
		}
	}
}
