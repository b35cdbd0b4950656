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
    /// Provides additional UI-related services for an ExternalServer.
    /// </summary>
    /// <remarks>This interface is intended to be implemented by an ExternalService that uses UI.</remarks>
    internal class ICloudModelUIServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Keeps the only creator alive so its registration in the map stays valid.
        /// </summary>
        private static ICloudModelUIServerInterfaceWrapperCreator s_managedWrapperCreator;

        /// <summary>
        /// Call this once at startup; each call builds another creator, which adds
        /// ICloudModelUIServer to the map again.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new ICloudModelUIServerInterfaceWrapperCreator();
        }

        /// <summary>
        /// Returns null for objects that do not implement ICloudModelUIServer, so callers must
        /// check the result.
        /// </summary>
        public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            var iObj = interfaceObject as ICloudModelUIServer;
            if (iObj != null)
            {
                return new ICloudModelUIServerManagedWrapper(iObj);
            }
            return null;
        }
        
        private ICloudModelUIServerInterfaceWrapperCreator() : base()
        {
            // Registration happens in the constructor, so building a creator is what makes it take
            // effect.
            MapOfManagedWrapperCreators.add(typeof(ICloudModelUIServer), this);
        }
		
	}  // end of class ICloudModelUIServerInterfaceWrapperCreator	
} // end of namespace Autodesk.Revit.DB
