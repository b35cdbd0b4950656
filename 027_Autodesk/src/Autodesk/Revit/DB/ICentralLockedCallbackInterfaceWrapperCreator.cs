/*
 * Once create() runs, a creator is registered in MapOfManagedWrapperCreators, keyed by
 * ICentralLockedCallback. It wraps matching objects in an ICentralLockedCallbackManagedWrapper and
 * returns null for anything else.
 */
namespace Autodesk.Revit.DB
{
  internal class ICentralLockedCallbackInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static ICentralLockedCallbackInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      // The static field holds the registered instance; repeat calls register a new one.
      s_managedWrapperCreator = new ICentralLockedCallbackInterfaceWrapperCreator();
    }
  
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      ICentralLockedCallback iCentralLockedCallback = interfaceObject as ICentralLockedCallback;
      if (iCentralLockedCallback != null) {
        return new ICentralLockedCallbackManagedWrapper(iCentralLockedCallback);
      }
      return null;
    }
  
    private ICentralLockedCallbackInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(ICentralLockedCallback), this);
    }
  }
}
