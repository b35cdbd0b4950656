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
        internal DerivedGeolocationData(Object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.Geolocation.DerivedGeolocationDataProxy) { }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal global::Autodesk.Revit.Proxy.DB.Geolocation.DerivedGeolocationDataProxy getProxyAsDerivedGeolocationDataProxy() {
          // Returns null when the base proxy is of another type.
          return getProxy() as global::Autodesk.Revit.Proxy.DB.Geolocation.DerivedGeolocationDataProxy ; 
        }
    } // internal class DerivedGeolocationData
} // Autodesk.Revit.DB.Geolocation.Services
