/*
 * Wraps an ICentralLockedCallback so the proxy layer can ask it whether to wait for a lock. It
 * forwards that one query and exposes the wrapped callback.
 */
namespace Autodesk.Revit.DB
{
  using Autodesk.Revit.DB;

  internal class ICentralLockedCallbackManagedWrapper : Autodesk.Revit.Proxy.DB.ICentralLockedCallbackBase
  {
    protected ICentralLockedCallback m_managedInstance = null;
    
    internal ICentralLockedCallbackManagedWrapper(ICentralLockedCallback managedInstance) {
      m_managedInstance = managedInstance;
    }
    
    public virtual bool ShouldWaitForLockAvailability() {
      // The field already has the interface type, so no cast is needed here.
      bool result = m_managedInstance.ShouldWaitForLockAvailability();

      System.GC.KeepAlive(this);

      return result;
    }
    
    internal ICentralLockedCallback getManagedICentralLockedCallback() {
      return m_managedInstance;
    }
  }
}
