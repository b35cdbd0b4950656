/*
 * Narrows CreateGeolocationData to AdvancedGeolocationDataProxy. An argument of any other type
 * reaches the base as null, and the typed accessor returns null unless getProxy() holds that type.
 */
using Autodesk.Revit.Proxy.DB.Geolocation.Services;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB.Geolocation.Services;
    using AdvancedGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.Services.AdvancedGeolocationDataProxy;

internal class AdvancedGeolocationData : CreateGeolocationData
{
	internal AdvancedGeolocationData(object proxy)
		: base(proxy as AdvancedGeolocationDataProxy)
	{
	}

	internal AdvancedGeolocationDataProxy getProxyAsAdvancedGeolocationDataProxy()
	{
		return getProxy() as AdvancedGeolocationDataProxy;
	}
}
