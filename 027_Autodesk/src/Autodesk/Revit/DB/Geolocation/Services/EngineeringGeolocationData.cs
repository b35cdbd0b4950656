/*
 * Wraps an EngineeringGeolocationDataProxy in a CreateGeolocationData subclass: the constructor
 * hands the cast proxy to the base, and the accessor casts the base's proxy back to that type.
 */
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit;
namespace Autodesk.Revit.DB.Geolocation.Services
{
    internal class EngineeringGeolocationData : CreateGeolocationData
    {
        /// <summary>
        /// A non-matching object becomes null through the as cast, so the base constructor gets
        /// null rather than a cast exception.
        /// </summary>
        internal EngineeringGeolocationData(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.Geolocation.EngineeringGeolocationDataProxy)
        {
        }

        /// <summary>
        /// Return proxy object as internal type
        /// </summary>
        internal global::Autodesk.Revit.Proxy.DB.Geolocation.EngineeringGeolocationDataProxy getProxyAsEngineeringGeolocationDataProxy()
        {
            // Yields null when the base holds a proxy of another type, so callers must check the
            // result before use.
            return getProxy() as global::Autodesk.Revit.Proxy.DB.Geolocation.EngineeringGeolocationDataProxy;
        }

    } // end of class Autodesk.Revit.DB.Geolocation.Services.EngineeringGeolocationData
} // end of namespace Autodesk.Revit.DB.Geolocation.Services
