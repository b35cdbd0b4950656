/*
 * Adapts a managed ILoadGeolocationServer so callers holding proxy types can invoke it. Each
 * method converts the incoming LoadGeolocationDataProxy to its managed LoadGeolocationData through
 * ManagedTypesHelper.getManagedOf, calls the server held in m_managedInstance, and casts the
 * returned GeolocationError to GeolocationErrorProxy. The two load methods differ only in which
 * server method they call.
 */
using System;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Geolocation;
using Autodesk.Revit.Proxy.DB.Geolocation.Services;
using Autodesk.Revit.DB.Geolocation;

namespace Autodesk.Revit.DB.Geolocation.Services {
    using LoadGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.Services.LoadGeolocationDataProxy;
    using GeolocationErrorProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationErrorProxy;
  internal partial class ILoadGeolocationServerManagedWrapper : IGeolocationServerManagedWrapper, ILoadGeolocationServerBase
  {
    public virtual GeolocationErrorProxy LoadDerivedGeolocation(LoadGeolocationDataProxy loadGeolocationeData)
    {
      LoadGeolocationData m_wraped_loadGeolocationeData = null;
      // The as cast gives null when m_managedInstance does not implement ILoadGeolocationServer;
      // the call below would then throw NullReferenceException.
      ILoadGeolocationServer m_wraped_managedInstance = m_managedInstance as ILoadGeolocationServer;
      {
        m_wraped_loadGeolocationeData = null;
        // The data is converted before the server is called, so the server only ever sees the
        // managed type.
        m_wraped_loadGeolocationeData = ManagedTypesHelper.getManagedOf(loadGeolocationeData);
        GeolocationError ret_val = m_wraped_managedInstance.LoadDerivedGeolocation( m_wraped_loadGeolocationeData);
        // Keeps this wrapper reachable until the server call has returned, so it cannot be
        // finalized while the call is running.
        GC.KeepAlive ( this );
        // Explicit cast of the managed error result to the proxy type handed back to the caller.
        return (global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationErrorProxy)(ret_val);
      }
    }

    /// <summary>
    /// Same steps as LoadDerivedGeolocation, calling the server's LoadGeolocation instead.
    /// </summary>
    public virtual GeolocationErrorProxy LoadGeolocation(LoadGeolocationDataProxy loadGeolocationData)
    {
      LoadGeolocationData m_wraped_loadGeolocationData = null;
      ILoadGeolocationServer m_wraped_managedInstance = m_managedInstance as ILoadGeolocationServer;
      {
        m_wraped_loadGeolocationData = null;
        m_wraped_loadGeolocationData = ManagedTypesHelper.getManagedOf(loadGeolocationData);
        GeolocationError ret_val = m_wraped_managedInstance.LoadGeolocation( m_wraped_loadGeolocationData);
        GC.KeepAlive ( this );
        return (global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationErrorProxy)(ret_val);
      }
    }

    internal ILoadGeolocationServer getManagedILoadGeolocationServer()
    {
            // Null when the held instance does not implement ILoadGeolocationServer.
            return m_managedInstance as ILoadGeolocationServer;
    }
  } // class ILoadGeolocationServerManagedWrapper
}
