/*
 * Turns objects that implement IExportContext2D into IExportContext2DManagedWrapper instances.
 * Calling create builds the single creator, which registers itself in MapOfManagedWrapperCreators
 * under typeof(IExportContext2D).
 */
namespace Autodesk.Revit.DB
{
    using System;
    using Autodesk.Revit.Proxy.DB;

    internal class IExportContext2DInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Holds the instance built by create.
        /// </summary>
        static IExportContext2DInterfaceWrapperCreator s_managedWrapperCreator;

        public static void create()
        {
            s_managedWrapperCreator = new IExportContext2DInterfaceWrapperCreator();    
        }

        public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            IExportContext2D exportContext2D = interfaceObject as IExportContext2D;
            if (exportContext2D != null)
            {
                // Returns null for objects that do not implement IExportContext2D, including null.
                return new IExportContext2DManagedWrapper(exportContext2D);
            }
            return null;
        }

        /// <summary>
        /// Private, so instances come only from create; registration happens as a side effect of
        /// construction.
        /// </summary>
        private IExportContext2DInterfaceWrapperCreator()
        {
            // Register with the parent class's map. 
            MapOfManagedWrapperCreators.add(typeof(IExportContext2D), this);
        }
    }
}
