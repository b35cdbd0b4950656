/*
 * Builds a creator that wraps objects implementing IEntitlementExternalServer in an
 * IEntitlementExternalServerManagedWrapper. Calling create makes an instance whose private
 * constructor registers it in MapOfManagedWrapperCreators under that interface type.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit;
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides access to the Entitlement Application Service.
    /// </summary>
    internal class IEntitlementExternalServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Keeps the most recent instance built by create referenced.
        /// </summary>
        private static IEntitlementExternalServerInterfaceWrapperCreator s_managedWrapperCreator;

        public static void create()
        {
            s_managedWrapperCreator = new IEntitlementExternalServerInterfaceWrapperCreator();
        }

        public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            var iObj = interfaceObject as IEntitlementExternalServer;
            if (iObj != null)
            {
                return new IEntitlementExternalServerManagedWrapper(iObj);
            }
            // Objects that do not implement IEntitlementExternalServer, null included, get null
            // here instead of an exception.
            return null;
        }
        
        private IEntitlementExternalServerInterfaceWrapperCreator() : base()
        {
            // Each create call repeats this registration with a newly built instance under the
            // same interface type.
            MapOfManagedWrapperCreators.add(typeof(IEntitlementExternalServer), this);
        }
		
	}  // end of class IEntitlementExternalServerInterfaceWrapperCreator	
} // end of namespace Autodesk.Revit.DB
