/*
 * Wraps a managed IGetLocalPathForOpenCallback so it can be called with proxy types.
 * GetLocalPathForOpen converts the ExternalResourceReferenceProxy to a managed
 * ExternalResourceReference and returns the callback's path string unchanged, including null.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB {
    using ExternalResourceReferenceProxy = global::Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy;
  internal class IGetLocalPathForOpenCallbackManagedWrapper : IGetLocalPathForOpenCallbackBase
  {
    /// <summary>
    /// Set by the constructor with no null check; getManagedIGetLocalPathForOpenCallback returns it
    /// as stored.
    /// </summary>
    protected  IGetLocalPathForOpenCallback m_managedInstance;

    internal IGetLocalPathForOpenCallbackManagedWrapper ( IGetLocalPathForOpenCallback managedInstance )
    {
      m_managedInstance = managedInstance;
    }

    public virtual string GetLocalPathForOpen(ExternalResourceReferenceProxy desiredResource)
    {
      ExternalResourceReference m_wraped_desiredResource = null;
      IGetLocalPathForOpenCallback m_wraped_managedInstance = m_managedInstance;
      {
        // Conversion finishes before the callback is invoked.
        m_wraped_desiredResource = ManagedTypesHelper.getManagedOf(desiredResource);
      }
      string ret_val = m_wraped_managedInstance.GetLocalPathForOpen( m_wraped_desiredResource);
      // Keeps the wrapper reachable until the callback has returned.
      GC.KeepAlive ( this );
      return ret_val;
    }

    internal IGetLocalPathForOpenCallback getManagedIGetLocalPathForOpenCallback()
    {
            return m_managedInstance;
    }
  } // class IGetLocalPathForOpenCallbackManagedWrapper
}
