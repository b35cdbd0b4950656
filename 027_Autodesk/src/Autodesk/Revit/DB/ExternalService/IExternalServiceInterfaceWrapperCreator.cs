/*
 * Registers the factory that wraps managed IExternalService objects. Calling create constructs it,
 * and the private constructor adds it to MapOfManagedWrapperCreators under the IExternalService
 * type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService
{
   internal class IExternalServiceInterfaceWrapperCreator : InterfaceManagedWrapperCreator
   {   
      private static IExternalServiceInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
         {
            s_managedWrapperCreator = new IExternalServiceInterfaceWrapperCreator();
         }
      /// <summary>
      /// Returns null when the object is not an IExternalService.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
         {
            ProxyInterfaceBase wrapper = null;
            IExternalService _interfaceObject = interfaceObject as IExternalService;
            if(_interfaceObject != null)
            {
               wrapper = new IExternalServiceManagedWrapper(_interfaceObject);
            }
            return wrapper;
         }
      private IExternalServiceInterfaceWrapperCreator():base()
         {
            MapOfManagedWrapperCreators.add(typeof(IExternalService), this);
         }

         static IExternalServiceInterfaceWrapperCreator()
         {
         }
   };
}
