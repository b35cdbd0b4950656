/*
 * Registers the factory that wraps managed IExternalServer objects. The create method builds it,
 * and the private constructor adds it to MapOfManagedWrapperCreators keyed by the interface type.
 * Lookups rely on create having been called first.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService
{
   internal class IExternalServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
   {
      private static IExternalServerInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
         {
            s_managedWrapperCreator = new IExternalServerInterfaceWrapperCreator();
         }
      /// <summary>
      /// Returns null unless the object implements IExternalServer.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
         {
            ProxyInterfaceBase wrapper = null;
            IExternalServer _interfaceObject = interfaceObject as IExternalServer;
            if(_interfaceObject != null)
            {
               wrapper = new IExternalServerManagedWrapper(_interfaceObject);
            }
            return wrapper;
         }
      private IExternalServerInterfaceWrapperCreator():base()
         {
            MapOfManagedWrapperCreators.add(typeof(IExternalServer), this);
         }

         static IExternalServerInterfaceWrapperCreator()
         {
         }
   };
}
