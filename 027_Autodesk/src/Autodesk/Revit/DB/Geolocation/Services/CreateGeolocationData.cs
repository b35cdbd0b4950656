/*
 * Narrows GeolocationData to CreateGeolocationDataProxy. For example, passing a plain
 * GeolocationDataProxy that is not a CreateGeolocationDataProxy makes the base receive null, so
 * m_proxy stays null.
 */
using Autodesk.Revit.Proxy.DB.Geolocation.Services;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB.Geolocation.Services;
    using CreateGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.Services.CreateGeolocationDataProxy;

internal class CreateGeolocationData : GeolocationData
{
	internal CreateGeolocationData(object proxy)
		: base(proxy as CreateGeolocationDataProxy)
	{
	}

	internal CreateGeolocationDataProxy getProxyAsCreateGeolocationDataProxy()
	{
		return getProxy() as CreateGeolocationDataProxy;
	}
}
