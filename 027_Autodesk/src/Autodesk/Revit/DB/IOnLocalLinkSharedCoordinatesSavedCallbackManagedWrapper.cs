/*
 * Wraps a managed IOnLocalLinkSharedCoordinatesSavedCallback for proxy callers.
 * OnLocalLinkSharedCoordinatesSaved converts the ExternalResourceReferenceProxy to an
 * ExternalResourceReference and forwards it to the callback, and it returns nothing.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB {
    using ExternalResourceReferenceProxy = global::Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy;
  internal class IOnLocalLinkSharedCoordinatesSavedCallbackManagedWrapper : IOnLocalLinkSharedCoordinatesSavedCallbackBase
  {
    /// <summary>
    /// Assigned by the constructor without checks;
    /// getManagedIOnLocalLinkSharedCoordinatesSavedCallback returns it as stored.
    /// </summary>
    protected  IOnLocalLinkSharedCoordinatesSavedCallback m_managedInstance;

    internal IOnLocalLinkSharedCoordinatesSavedCallbackManagedWrapper ( IOnLocalLinkSharedCoordinatesSavedCallback managedInstance )
    {
      m_managedInstance = managedInstance;
    }

    public virtual void OnLocalLinkSharedCoordinatesSaved(ExternalResourceReferenceProxy changedResource)
    {
      ExternalResourceReference m_wraped_changedResource = null;
      {
        // Conversion completes before the callback is notified.
        m_wraped_changedResource = ManagedTypesHelper.getManagedOf(changedResource);
        m_managedInstance.OnLocalLinkSharedCoordinatesSaved( m_wraped_changedResource);
        // Keeps the wrapper reachable until the callback has returned.
        GC.KeepAlive ( this );
      }
    }

    internal IOnLocalLinkSharedCoordinatesSavedCallback getManagedIOnLocalLinkSharedCoordinatesSavedCallback()
    {
            return m_managedInstance;
    }
  } // class IOnLocalLinkSharedCoordinatesSavedCallbackManagedWrapper
}
