/*
 * Lets objects implementing ISingleServerService be wrapped in ISingleServerServiceManagedWrapper.
 * Calling create() builds the single instance, whose private constructor adds it to
 * MapOfManagedWrapperCreators keyed by that interface type.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
    internal class ISingleServerServiceInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        static private ISingleServerServiceInterfaceWrapperCreator s_managedWrapperCreator;

        static public void create()
        {
            s_managedWrapperCreator = new ISingleServerServiceInterfaceWrapperCreator();
        }

        public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            // Any other object, including null, fails this test and gets null instead of a
            // wrapper.
            if (interfaceObject as ISingleServerService != null)
            {
                return new ISingleServerServiceManagedWrapper(interfaceObject as ISingleServerService);
            }
            return null;
        }

        /// <summary>
        /// Private, so registration happens only through create(); each call registers a new
        /// instance.
        /// </summary>
        private ISingleServerServiceInterfaceWrapperCreator()
        {
            MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.ExternalService.ISingleServerService), this);
        }
    }
}
