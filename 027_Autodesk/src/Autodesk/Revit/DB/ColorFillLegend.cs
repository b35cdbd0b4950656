/*
 * Element subclass that passes its proxy, cast to ColorFillLegendProxy, to the Element base;
 * getProxyAsColorFillLegendProxy casts the stored proxy back to that type.
 */
namespace Autodesk.Revit.DB {
	#nullable enable
	public partial class ColorFillLegend : Element
	{
		internal ColorFillLegend(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.ColorFillLegendProxy)
		{
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.ColorFillLegendProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.ColorFillLegendProxy getProxyAsColorFillLegendProxy()
		{
			return getProxy() as Autodesk.Revit.Proxy.DB.ColorFillLegendProxy;
		}
	}
	#nullable restore
}
