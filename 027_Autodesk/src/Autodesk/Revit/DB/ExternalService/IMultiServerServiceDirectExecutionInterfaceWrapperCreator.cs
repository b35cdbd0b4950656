/*
 * Registers the factory that wraps managed IMultiServerServiceDirectExecution objects. The create
 * method builds it, and the private constructor records it in MapOfManagedWrapperCreators under
 * that interface type, so later lookups for the interface can find it.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService

{
   internal class IMultiServerServiceDirectExecutionInterfaceWrapperCreator : InterfaceManagedWrapperCreator
   {   
      private static IMultiServerServiceDirectExecutionInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
         {
            s_managedWrapperCreator = new IMultiServerServiceDirectExecutionInterfaceWrapperCreator();
         }
      /// <summary>
      /// Returns null for any object that is not an IMultiServerServiceDirectExecution.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
         {
            ProxyInterfaceBase wrapper = null;
            IMultiServerServiceDirectExecution _interfaceObject = interfaceObject as IMultiServerServiceDirectExecution;
            if(_interfaceObject != null)
            {
               wrapper = new IMultiServerServiceDirectExecutionManagedWrapper(_interfaceObject);
            }
            return wrapper;
         }
      private IMultiServerServiceDirectExecutionInterfaceWrapperCreator():base()
         {
            MapOfManagedWrapperCreators.add(typeof(IMultiServerServiceDirectExecution), this);
         }

         static IMultiServerServiceDirectExecutionInterfaceWrapperCreator()
         {
         }
   };
}
