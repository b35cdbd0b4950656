/*
 * Registers a factory that produces IBackgroundProcessTaskExecutorManagedWrapper objects for
 * managed executors. The create method builds the instance, and its private constructor records it
 * in MapOfManagedWrapperCreators under the executor interface type. Lookups for executors work
 * only after create has run.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
   internal class IBackgroundProcessTaskExecutorInterfaceWrapperCreator : InterfaceManagedWrapperCreator
   {
      /// <summary>
      /// Replaced on each create call, and every replacement registers itself again through the
      /// constructor.
      /// </summary>
      private static IBackgroundProcessTaskExecutorInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
         {
            s_managedWrapperCreator = new IBackgroundProcessTaskExecutorInterfaceWrapperCreator();
         }
      /// <summary>
      /// Gives null for objects that are not executors. No wrapper is created for them.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
         {
            ProxyInterfaceBase wrapper = null;
            IBackgroundProcessTaskExecutor _interfaceObject = interfaceObject as IBackgroundProcessTaskExecutor;
            if(_interfaceObject != null)
            {
               wrapper = new IBackgroundProcessTaskExecutorManagedWrapper(_interfaceObject);
            }
            return wrapper;
         }
      private IBackgroundProcessTaskExecutorInterfaceWrapperCreator():base()
         {
            MapOfManagedWrapperCreators.add(typeof(IBackgroundProcessTaskExecutor), this);
         }

         static IBackgroundProcessTaskExecutorInterfaceWrapperCreator()
         {
         }
   };
}
