/*
 * Wraps an asset property whose proxy is narrowed to AssetPropertyDoubleMatrix44Proxy twice: on
 * construction and again when read back through getProxy().
 */
using Autodesk.Revit.Proxy.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    using AssetPropertyDoubleMatrix44Proxy = global::Autodesk.Revit.Proxy.DB.Visual.AssetPropertyDoubleMatrix44Proxy;
	public class AssetPropertyDoubleMatrix44 : AssetProperty
	{
		/// <summary>
		/// An object of any other type reaches the base constructor as null.
		/// </summary>
		internal AssetPropertyDoubleMatrix44(object proxy)
			: base(proxy as AssetPropertyDoubleMatrix44Proxy)
		{
		}

		internal AssetPropertyDoubleMatrix44Proxy getProxyAsAssetPropertyDoubleMatrix44Proxy()
		{
			return getProxy() as AssetPropertyDoubleMatrix44Proxy;
		}
	}
}
