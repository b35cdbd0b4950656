/*
 * Wraps a TemporaryGraphicsManagerProxy behind IDisposable, and the only constructor takes the
 * proxy object through an internal call. Dispose, Dispose(bool) and the finalizer all lead into
 * ReleaseUnmanagedResources. The proxy is disposed only when that method receives true, and the
 * finalizer passes false. IsValidObject and both getters read the same m_proxy.
 */
using System;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// TemporaryGraphicsManager is a utility object which manages temporary pieces of geometry in the active view.
  /// </summary>
  public class TemporaryGraphicsManager : IDisposable
  {
    private void ReleaseAll()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
    }

    private void ReleaseOnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases or resets any internal unmanaged resources  .
    /// </summary>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
      // Only an explicit dispose disposes the proxy, so the finalizer path leaves it untouched.
      if (disposing)
      {
        {
          global::Autodesk.Revit.Proxy.DB.TemporaryGraphicsManagerProxy disposableProxy = m_proxy;
          // A null m_proxy, as left by a failed cast in the internal constructor, is skipped here.
          disposableProxy?.Dispose();
        }
      }
      // Keeps this object reachable until the release has finished, so the finalizer cannot run
      // partway through it.
      GC.KeepAlive(this);
    }

    ~TemporaryGraphicsManager()
    {
      ReleaseOnFinalize();
    }

    /// <summary>
    /// Check the validity of TemporaryGraphicsManager instance.
    /// </summary>
    public bool IsValidObject
    {
      get
      {
        bool returnValue = m_proxy.IsValidObject;
        return returnValue;
      }
    }

    internal global::Autodesk.Revit.Proxy.DB.TemporaryGraphicsManagerProxy getProxy()
    {
      return m_proxy;
    }

    internal global::Autodesk.Revit.Proxy.DB.TemporaryGraphicsManagerProxy m_proxy;

    internal TemporaryGraphicsManager(object proxy)
    {
      // An object that is not a TemporaryGraphicsManagerProxy leaves m_proxy null.
      m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.TemporaryGraphicsManagerProxy;
    }

    internal global::Autodesk.Revit.Proxy.DB.TemporaryGraphicsManagerProxy getProxyAsTemporaryGraphicsManagerProxy()
    {
      return m_proxy;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
