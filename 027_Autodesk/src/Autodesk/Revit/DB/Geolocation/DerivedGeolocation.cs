using System;

namespace Autodesk.Revit.DB.Geolocation
{
    /// <summary>
    /// Provides a derived implementation of a GeolocationBase.
    /// </summary>
    internal class DerivedGeolocation : GeolocationBase
    {
        /// <summary>
        /// Proxy ownership lives in GeolocationBase. A proxy of the wrong type reaches the base as
        /// null.
        /// </summary>
        internal DerivedGeolocation(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Geolocation.DerivedGeolocationProxy) { }

        /// <summary>
        /// The Module1 factory creates a fresh native proxy, and the base takes ownership of it.
        /// </summary>
        internal    DerivedGeolocation() : base(Module1.bukl()) { }

        /// <summary>
        /// Returns the proxy for use internally. Not part of the public API.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Geolocation.DerivedGeolocationProxy getProxyAsDerivedGeolocationProxy() {
          return getProxy() as Autodesk.Revit.Proxy.DB.Geolocation.DerivedGeolocationProxy ; 
        }
    } // internal class DerivedGeolocation
} // Autodesk.Revit.DB.Geolocation
