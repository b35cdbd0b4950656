/*
 * Registers the factory that wraps managed IBackgroundProcessTaskServer objects. Calling create
 * builds the instance, and the private constructor adds it to MapOfManagedWrapperCreators under
 * the server interface type. That mapping is what lets later lookups find this factory.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
   internal class IBackgroundProcessTaskServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
   {
      /// <summary>
      /// Each create call overwrites this field and registers a fresh instance.
      /// </summary>
      private static IBackgroundProcessTaskServerInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
         {
            s_managedWrapperCreator = new IBackgroundProcessTaskServerInterfaceWrapperCreator();
         }
      /// <summary>
      /// Returns null unless the object implements IBackgroundProcessTaskServer.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
         {
            ProxyInterfaceBase wrapper = null;
            IBackgroundProcessTaskServer _interfaceObject = interfaceObject as IBackgroundProcessTaskServer;
            if(_interfaceObject != null)
            {
               wrapper = new IBackgroundProcessTaskServerManagedWrapper(_interfaceObject);
            }
            return wrapper;
         }
      private IBackgroundProcessTaskServerInterfaceWrapperCreator():base()
         {
            MapOfManagedWrapperCreators.add(typeof(IBackgroundProcessTaskServer), this);
         }

         static IBackgroundProcessTaskServerInterfaceWrapperCreator()
         {
         }
   };
}
