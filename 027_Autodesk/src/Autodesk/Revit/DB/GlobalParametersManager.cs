using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;
  using H = global::Autodesk.Revit.Proxy.DB.GlobalParametersManagerProxy;

  /// <summary>
  /// Handle over a GlobalParametersManagerProxy. It owns the proxy and disposes it only on an
  /// explicit Dispose, never from the finalizer path.
  /// </summary>
  public class GlobalParametersManager :  IDisposable
  {
    internal GlobalParametersManager(Object proxy)
    {
      // The "as" cast leaves m_proxy null when the argument is not an H. Later calls such as
      // IsValidObject would then throw.
      m_proxy = proxy as H;
    }



    private void DestroyInstance()

    {

      // Dispose is idempotent only as far as the proxy's own Dispose is. A second call disposes
      // the same proxy again.
      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }

      

    private void FinalizeInstance()

    {

      // The finalizer path passes false, so the proxy is left for its own finalization rather than
      // touched here.
      ReleaseUnmanagedResources(false);
    }

      
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Managed members may already be finalized when disposing is false, so the proxy is touched
      // only on the explicit path.
      if (disposing)
      {
        H managedObj = m_proxy;
        if (null != managedObj)
        {
          managedObj.Dispose();
        }
      }
      // Keeps this wrapper reachable until the release finishes, so it cannot be collected
      // mid-call.
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Indicates whether this is a valid object
    /// </summary>
    public bool IsValidObject
    {
      // KeepAlive after the read keeps the wrapper rooted while the proxy is queried.
      [return: MarshalAs(UnmanagedType.U1)] get {  bool retValue = m_proxy.IsValidObject; System.GC.KeepAlive(this); return retValue; }

    }

    internal H getProxy()
    {
      return m_proxy;
    }
    internal H m_proxy;

    internal H getProxyAsGlobalParametersManagerProxy()
    {
      return m_proxy;
    }


    /// <summary>
    /// Standard Dispose method for .NET classes
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)

    {

      if (disposing)
      {

        DestroyInstance();
      }
      else
      {
        FinalizeInstance();
      }
    }

      

    /// <summary>
    /// Standard Dispose method for .NET classes
    /// </summary>
    public void Dispose()

    {

      // SuppressFinalize is also called inside DestroyInstance. Calling it twice has no further
      // effect.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

  }// end of class GlobalParametersManager
}// end of namespace Autodesk.Revit.DB
