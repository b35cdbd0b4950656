/*
 * Wraps an EngineeringGeolocationProxy in a GeolocationBase subclass, either from a proxy handed
 * in or from Module1.bvoj, and casts the base's proxy back to that type on request.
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
namespace Autodesk.Revit.DB.Geolocation
{
    internal class EngineeringGeolocation : GeolocationBase
    {
        /// <summary>
        /// The as cast turns any object of another type into null, so a mismatched object reaches
        /// the base constructor as null instead of raising a cast exception.
        /// </summary>
        internal EngineeringGeolocation(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Geolocation.EngineeringGeolocationProxy)
        {
        }

        internal EngineeringGeolocation() : base(Module1.bvoj())
        {
        }

        /// <summary>
        /// Return proxy object as internal type
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Geolocation.EngineeringGeolocationProxy getProxyAsEngineeringGeolocationProxy()
        {
            // Returns null when the base holds a proxy that is not an EngineeringGeolocationProxy.
            return getProxy() as Autodesk.Revit.Proxy.DB.Geolocation.EngineeringGeolocationProxy;
        }

    } // end of class Autodesk.Revit.DB.Geolocation.EngineeringGeolocation
} // end of namespace Autodesk.Revit.DB.Geolocation
