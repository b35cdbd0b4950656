/*
 * Stores a BasicGeolocationDataProxy through its CreateGeolocationData base and reads it back
 * under that exact type.
 */
using System;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.Geolocation.Services;

namespace Autodesk.Revit.DB.Geolocation.Services
{
    using BasicGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.Services.BasicGeolocationDataProxy;
  /// <summary>
  /// The geolocation information returned from the corresponding web service.
  /// </summary>
  internal class BasicGeolocationData : CreateGeolocationData
  {
    /// <summary>
    /// The as-cast turns a proxy of any other type into null before the base sees it.
    /// </summary>
    internal BasicGeolocationData(Object proxy) : base(proxy as BasicGeolocationDataProxy)
    {
    }

    internal BasicGeolocationDataProxy getProxyAsBasicGeolocationDataProxy()
    {
      // Null results when the stored proxy is not this subtype.
      return getProxy() as BasicGeolocationDataProxy;
    }

 
  }
}
