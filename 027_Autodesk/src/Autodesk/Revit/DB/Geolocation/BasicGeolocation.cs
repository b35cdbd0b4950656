using System;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.Geolocation;

namespace Autodesk.Revit.DB.Geolocation
{
    using BasicGeolocationProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.BasicGeolocationProxy;
  /// <summary>
  /// A simple implementation of basic geographic coordinates for a project.
  /// </summary>
  internal class BasicGeolocation : GeolocationBase
  {
    /// <summary>
    /// The base class receives null when the object is not a BasicGeolocationProxy.
    /// </summary>
    internal BasicGeolocation(Object proxy) : base(proxy as BasicGeolocationProxy)
    {
    }
    /// <summary>
    /// Constructs a geolocation.
    /// </summary>
    internal BasicGeolocation() : base(ProxyHelpers.MakeBasicGeolocationProxyWithSmartAutoRelease())
    {
    }


    /// <summary>
    /// Returns null if the base holds a proxy of another type.
    /// </summary>
    internal BasicGeolocationProxy getProxyAsBasicGeolocationProxy()
    {
      return getProxy() as BasicGeolocationProxy;
    }

 
  }
}
