/*
 * Registers a factory that wraps managed IRebarInterface objects in IRebarInterfaceManagedWrapper.
 * create() builds the instance, whose private constructor adds it to MapOfManagedWrapperCreators
 * under typeof(IRebarInterface).
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
    internal class IRebarInterfaceInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Keeps the registered instance referenced from a static field.
        /// </summary>
        private static IRebarInterfaceInterfaceWrapperCreator s_managedWrapperCreator;

        public static void create()
        {
            s_managedWrapperCreator = new IRebarInterfaceInterfaceWrapperCreator();
        }

        public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            IRebarInterface nativeObject = interfaceObject as IRebarInterface;
            // A null argument, or any object that does not implement IRebarInterface, makes this
            // method return null.
            if (nativeObject != null)
            {
                return new IRebarInterfaceManagedWrapper(nativeObject);
            }
            return null;
        }

        private IRebarInterfaceInterfaceWrapperCreator()
        {
            // Registration happens during construction, so each create() call adds this type's
            // entry again.
            MapOfManagedWrapperCreators.add(typeof(IRebarInterface), this);
        }
    }
}
