using System;

namespace Autodesk.Revit.DB.Geolocation.Services
{
    /// <summary>
    /// Provides a derived implementation of a CreateGeolocationData.
    /// </summary>
    internal class DerivedGeolocationData : CreateGeolocationData
    {
        /// <summary>
        /// Proxy ownership lives in CreateGeolocationData. A proxy of the wrong type reaches the
        /// base as null.
        /// </summary>
        internal DerivedGeolocationData(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Geolocation.Services.DerivedGeolocationDataProxy) { }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Geolocation.Services.DerivedGeolocationDataProxy getProxyAsDerivedGeolocationDataProxy() {
          // Returns null when the base proxy is of another type.
          return getProxy() as Autodesk.Revit.Proxy.DB.Geolocation.Services.DerivedGeolocationDataProxy ; 
        }
    } // internal class DerivedGeolocationData
} // Autodesk.Revit.DB.Geolocation.Services
