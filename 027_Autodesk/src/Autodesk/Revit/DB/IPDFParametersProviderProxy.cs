/*
 * Managed IPDFParametersProvider backed by a native IPDFParametersProviderNativeWrapper, using the
 * dispose pattern to release it. Dispose() and the finalizer both go through Dispose(bool). The
 * true path disposes m_proxy and suppresses finalization, while the finalizer's false path
 * releases nothing.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
  internal partial class IPDFParametersProviderProxy: IPDFParametersProvider, IDisposable
  {
    /// <summary>
    /// May be null when the constructor received an object of another type;
    /// ReleaseUnmanagedResources checks for that before disposing.
    /// </summary>
    private IPDFParametersProviderNativeWrapper m_proxy;
    internal IPDFParametersProviderProxy( object pNativeWrapper )
    {
      m_proxy = pNativeWrapper as IPDFParametersProviderNativeWrapper;
    }

    private void ReleaseOnDispose()
    {
      // Explicit-dispose path: the native wrapper is disposed, then the finalizer is switched off.
      ReleaseUnmanagedResources( true );
      GC.SuppressFinalize( this );
    }

    private void ReleaseOnFinalize()
    {
      ReleaseUnmanagedResources( false );
    }

    /// <summary>
    /// Runs only if finalization was not suppressed, that is, when Dispose() was never called.
    /// </summary>
    ~IPDFParametersProviderProxy() // called only by GC
    {
      Dispose( false );
    }

    protected virtual void ReleaseUnmanagedResources( bool disposing )
    {
      // Only the explicit-dispose path touches m_proxy, because during finalization other managed
      // objects may already have been finalized.
      if(  disposing )
      {
        if(  m_proxy != null )
        {
          // m_proxy is not cleared afterwards, so a second Dispose() call disposes it again.
          m_proxy.Dispose();
        }
      }
      GC.KeepAlive ( this );
    }


    /// <summary>
    /// Both accessors return the same field.
    /// </summary>
    internal IPDFParametersProviderNativeWrapper getProxy()
    {
      return m_proxy;
    }

    internal IPDFParametersProviderNativeWrapper getProxyAsIPDFParametersProviderBase()
    {
      return m_proxy;
    }

    protected virtual void Dispose(Boolean disposing)
    {
      if(  disposing )
      {
        ReleaseOnDispose();
      }
      else
      {
        ReleaseOnFinalize();
      }
    }

    public void Dispose()
    {
      Dispose(true);
  // SuppressFinalize has already been called inside ReleaseOnDispose; calling it again has no
  // further effect.
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }

  } // IPDFParametersProviderProxy
}
