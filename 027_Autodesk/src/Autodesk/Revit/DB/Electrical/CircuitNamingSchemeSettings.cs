/*
 * Element wrapper whose proxy must be a CircuitNamingSchemeSettingsProxy. The constructor passes
 * it to Element after an as cast, and the typed getter repeats that cast, so other types come back
 * null.
 */
namespace Autodesk.Revit.DB.Electrical {
	#nullable enable
	public partial class CircuitNamingSchemeSettings : Element
	{
		internal CircuitNamingSchemeSettings(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy)
		{
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy getProxyAsCircuitNamingSchemeSettingsProxy()
		{
			return getProxy() as Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy;
		}
	}
	#nullable restore
}
