/*
 * Produces IModelExportContextWithSolidManagedWrapper objects for IModelExportContextWithSolid
 * implementations. The single creator made by create registers itself in
 * MapOfManagedWrapperCreators, keyed by typeof(IModelExportContextWithSolid).
 */
namespace Autodesk.Revit.DB
{
    using System;
    using Autodesk.Revit.Proxy.DB;

    internal class IModelExportContextWithSolidInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Holds the creator built by create.
        /// </summary>
        static IModelExportContextWithSolidInterfaceWrapperCreator s_managedWrapperCreator;

        public static void create()
        {
            s_managedWrapperCreator = new IModelExportContextWithSolidInterfaceWrapperCreator();    
        }

        public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            IModelExportContextWithSolid modelExportContextWithSolid = interfaceObject as IModelExportContextWithSolid;
            if (modelExportContextWithSolid != null)
            {
                // Only objects implementing IModelExportContextWithSolid are wrapped; anything
                // else, null included, yields null below.
                return new IModelExportContextWithSolidManagedWrapper(modelExportContextWithSolid);
            }
            return null;
        }

        /// <summary>
        /// Private, so only create can construct it, and each construction adds a registration.
        /// </summary>
        private IModelExportContextWithSolidInterfaceWrapperCreator()
        {
            // Register with the parent class's map. 
            MapOfManagedWrapperCreators.add(typeof(IModelExportContextWithSolid), this);
        }
    }
}
