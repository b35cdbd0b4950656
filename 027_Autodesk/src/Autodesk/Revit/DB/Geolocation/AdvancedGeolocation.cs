/*
 * Specialises GeolocationBase for AdvancedGeolocationProxy. The object constructor hands null to
 * the base when its argument is another type, and the parameterless one passes Module1.bsbj()
 * instead. The typed accessor returns null unless the stored proxy is an AdvancedGeolocationProxy.
 */
using Autodesk.Revit.Proxy.DB.Geolocation;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB.Geolocation;
    using AdvancedGeolocationProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.AdvancedGeolocationProxy;

internal class AdvancedGeolocation : GeolocationBase
{
	internal AdvancedGeolocation(object proxy)
		: base(proxy as AdvancedGeolocationProxy)
	{
	}

	internal AdvancedGeolocation()
		: base(Module1.bsbj())
	{
	}

	internal AdvancedGeolocationProxy getProxyAsAdvancedGeolocationProxy()
	{
		return getProxy() as AdvancedGeolocationProxy;
	}
}
