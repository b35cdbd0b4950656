/*
 * Presents a native load-geolocation server as ILoadGeolocationServer.
 * getProxyAsILoadGeolocationServerBase retypes the object kept by the IGeolocationServerProxy
 * base.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Geolocation.Services;

namespace Autodesk.Revit.DB.Geolocation.Services {
    using ILoadGeolocationServerNativeWrapper = global::Autodesk.Revit.DB.ExternalService.ILoadGeolocationServerNativeWrapper;
  internal partial class ILoadGeolocationServerProxy:Autodesk.Revit.DB.Geolocation.Services.IGeolocationServerProxy, ILoadGeolocationServer
  {
    internal ILoadGeolocationServerNativeWrapper getProxyAsILoadGeolocationServerBase()
    {
      // Gives null when the stored object is not an ILoadGeolocationServerNativeWrapper.
      return getProxy() as ILoadGeolocationServerNativeWrapper;
    }
  } // ILoadGeolocationServerProxy
}
