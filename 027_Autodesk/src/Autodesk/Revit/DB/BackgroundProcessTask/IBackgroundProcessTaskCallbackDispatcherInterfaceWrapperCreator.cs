/*
 * Registers a factory that turns an IBackgroundProcessTaskCallbackDispatcher implementation into
 * the managed wrapper the proxy layer calls. Calling create builds the instance, and its
 * constructor adds it to MapOfManagedWrapperCreators under the interface type. Lookups for that
 * type therefore depend on create having run first.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
   internal class IBackgroundProcessTaskCallbackDispatcherInterfaceWrapperCreator : InterfaceManagedWrapperCreator
   {
      /// <summary>
      /// Holds the last instance create built. Each create call runs the constructor and so calls
      /// add again.
      /// </summary>
      private static IBackgroundProcessTaskCallbackDispatcherInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
         {
            s_managedWrapperCreator = new IBackgroundProcessTaskCallbackDispatcherInterfaceWrapperCreator();
         }
      /// <summary>
      /// Returns null for an object that does not implement the dispatcher interface, so callers
      /// must handle a missing wrapper.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
         {
            ProxyInterfaceBase wrapper = null;
            IBackgroundProcessTaskCallbackDispatcher _interfaceObject = interfaceObject as IBackgroundProcessTaskCallbackDispatcher;
            if(_interfaceObject != null)
            {
               wrapper = new IBackgroundProcessTaskCallbackDispatcherManagedWrapper(_interfaceObject);
            }
            return wrapper;
         }
      /// <summary>
      /// The constructor is private, so create is the only way to build and register an instance.
      /// </summary>
      private IBackgroundProcessTaskCallbackDispatcherInterfaceWrapperCreator():base()
         {
            MapOfManagedWrapperCreators.add(typeof(IBackgroundProcessTaskCallbackDispatcher), this);
         }

         static IBackgroundProcessTaskCallbackDispatcherInterfaceWrapperCreator()
         {
         }
   };
}
