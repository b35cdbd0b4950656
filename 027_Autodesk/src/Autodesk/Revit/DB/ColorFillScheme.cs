/*
 * Builds an Element around a ColorFillSchemeProxy given to the constructor and casts Element's
 * stored proxy back to that type on request.
 */
namespace Autodesk.Revit.DB {
	#nullable enable
	public partial class ColorFillScheme : Element
	{
		internal ColorFillScheme(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.ColorFillSchemeProxy)
		{
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.ColorFillSchemeProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.ColorFillSchemeProxy getProxyAsColorFillSchemeProxy()
		{
			return getProxy() as Autodesk.Revit.Proxy.DB.ColorFillSchemeProxy;
		}
	}
	#nullable restore
}
