/*
 * Managed counterpart of LoadGeolocationDataProxy. The constructor passes the proxy to the
 * GeolocationData base, and getProxyAsLoadGeolocationDataProxy reads it back with the narrower
 * type.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Geolocation.Services;
using Autodesk.Revit.DB.Geolocation;

namespace Autodesk.Revit.DB.Geolocation.Services {
    using LoadGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.Services.LoadGeolocationDataProxy;
  internal class LoadGeolocationData : GeolocationData
  {
    /// <summary>
    /// An argument of another type becomes null through the as cast before it reaches the base
    /// constructor.
    /// </summary>
    internal LoadGeolocationData( object proxy )
    :base( proxy as LoadGeolocationDataProxy )
    {
    }

    internal LoadGeolocationDataProxy getProxyAsLoadGeolocationDataProxy()
    {
      return getProxy() as LoadGeolocationDataProxy;
    }
  } // class LoadGeolocationData
}
