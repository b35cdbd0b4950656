/*
 * Registers the factory that wraps managed IMultiServerService objects. Calling create builds it,
 * and its private constructor adds it to MapOfManagedWrapperCreators under IMultiServerService.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService

{
   internal class IMultiServerServiceInterfaceWrapperCreator : InterfaceManagedWrapperCreator
   {   
      private static IMultiServerServiceInterfaceWrapperCreator s_managedWrapperCreator;
      public static void create()
         {
            s_managedWrapperCreator = new IMultiServerServiceInterfaceWrapperCreator();
         }
      /// <summary>
      /// Returns null unless the object implements IMultiServerService.
      /// </summary>
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
         {
            ProxyInterfaceBase wrapper = null;
            IMultiServerService _interfaceObject = interfaceObject as IMultiServerService;
            if(_interfaceObject != null)
            {
               wrapper = new IMultiServerServiceManagedWrapper(_interfaceObject);
            }
            return wrapper;
         }
      private IMultiServerServiceInterfaceWrapperCreator():base()
         {
            MapOfManagedWrapperCreators.add(typeof(IMultiServerService), this);
         }

         static IMultiServerServiceInterfaceWrapperCreator()
         {
         }
   };
}
