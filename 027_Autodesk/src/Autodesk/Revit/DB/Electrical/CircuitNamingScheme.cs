/*
 * Element subclass for a CircuitNamingSchemeProxy: the constructor forwards the proxy, cast to
 * that type, to Element, and the typed getter casts Element's getProxy result back.
 */
namespace Autodesk.Revit.DB.Electrical {
	#nullable enable
	public partial class CircuitNamingScheme : Element
	{
		internal CircuitNamingScheme(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeProxy)
		{
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeProxy getProxyAsCircuitNamingSchemeProxy()
		{
			return getProxy() as Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeProxy;
		}
	}
	#nullable restore
}
