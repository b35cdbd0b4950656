/*
 * Wraps a HomeCameraProxy in a disposable managed object. Dispose() and the finalizer both route
 * into Dispose(bool), and only the explicit Dispose() path disposes the held proxy. IsValidObject
 * and the two getters forward to or return that same proxy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.DB
{
    public class HomeCamera : IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.HomeCameraProxy m_proxy;
    
    internal HomeCamera(object proxy)
    {
      // The as cast leaves m_proxy null when the argument is not a HomeCameraProxy.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.HomeCameraProxy;
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="other">The HomeCamera object to be copied.</param>
    public HomeCamera(HomeCamera other)
    {
      this.m_proxy = Proxy.ProxyUtil.Copy(other);
      GC.KeepAlive(this);
    }

    ~HomeCamera()
    {
      // Passing false means the finalizer never disposes the proxy; only
      // ReleaseUnmanagedResources(false) runs.
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
      }
      else
      {
        this.ReleaseUnmanagedResources(false);
      }
    }
    /// <summary>
    /// Releases all unmanaged and - on request - removes all managed objects too.
    /// </summary>
    /// <param name="disposing">true, if managed objects shuold be removed, false otherwise.</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        Autodesk.Revit.Proxy.DB.HomeCameraProxy proxy = this.m_proxy;
        // This null check covers a proxy left null by the constructor's cast.
        if (proxy != null)
        {
          proxy.Dispose();
        }
      }
      GC.KeepAlive(this);
    }

            public bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool isValid = this.m_proxy.IsValidObject;
        // KeepAlive keeps this object reachable until the proxy read finishes, so the finalizer
        // cannot run mid-call.
        GC.KeepAlive(this);
        return isValid;
      }
    }

    internal Autodesk.Revit.Proxy.DB.HomeCameraProxy getProxy()
        {
      return this.m_proxy;
    }
    internal Autodesk.Revit.Proxy.DB.HomeCameraProxy getProxyAsHomeCameraProxy()
    {
      return this.m_proxy;
    }

  }
}
