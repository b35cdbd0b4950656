/*
 * Registers a factory that wraps managed ISiteInsertServer implementations in
 * ISiteInsertServerManagedWrapper. The factory is keyed by the ISiteInsertServer type.
 * Registration happens in the private constructor, so it takes place as a side effect of calling
 * create().
 */
namespace Autodesk.Revit.DB
{
  internal class ISiteInsertServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
      /// <summary>
      /// Holds the last created instance; each create() call replaces it with a new one that
      /// registers again.
      /// </summary>
      private static ISiteInsertServerInterfaceWrapperCreator s_managedWrapperCreator;
      
      public static void create()
      {
          ISiteInsertServerInterfaceWrapperCreator.s_managedWrapperCreator = new ISiteInsertServerInterfaceWrapperCreator();
      }
      
      public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
      {
          Autodesk.Revit.DB.ISiteInsertServer managed;
          Autodesk.Revit.DB.ISiteInsertServerManagedWrapper result;
          
          managed = interfaceObject as Autodesk.Revit.DB.ISiteInsertServer;
          // Null, or any object not implementing ISiteInsertServer, yields a null wrapper.
          if ((managed != null))
          {
              result = new Autodesk.Revit.DB.ISiteInsertServerManagedWrapper(managed);
          }
          else
          {
              result = null;
          }
          
          return result;
      }
      
      private ISiteInsertServerInterfaceWrapperCreator()
      {
          Autodesk.Revit.DB.MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.ISiteInsertServer), this);
      }
  }
}
