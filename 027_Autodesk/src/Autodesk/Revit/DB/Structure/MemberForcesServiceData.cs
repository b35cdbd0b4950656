/*
 * Public disposable handle around a MemberForcesServiceDataProxy; instances can only be created
 * internally, from an existing proxy. IsValidObject forwards to the proxy. Dispose() disposes the
 * proxy and suppresses finalization, while the finalizer path releases nothing.
 */
using System;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB.Structure {
    using MemberForcesServiceDataProxy = global::Autodesk.Revit.Proxy.DB.Structure.MemberForcesServiceDataProxy;
  public class MemberForcesServiceData: IDisposable
  {
      /// <summary>
      /// Null when the constructor received an object that is not a MemberForcesServiceDataProxy.
      /// </summary>
      internal MemberForcesServiceDataProxy m_proxy;
    internal MemberForcesServiceData( object proxy )
    {
      m_proxy = proxy as MemberForcesServiceDataProxy;
    }

    /// <summary>
    /// Disposes the proxy, then switches off the finalizer.
    /// </summary>
    private void ReleaseOnDispose()
    {
      ReleaseUnmanagedResources( true );
      GC.SuppressFinalize( this );
    }

    private void ReleaseOnFinalize()
    {
      ReleaseUnmanagedResources( false );
    }

    /// <summary>
    /// Only runs when Dispose() was never called; with disposing false the proxy is left alone.
    /// </summary>
    ~MemberForcesServiceData() // called only by GC
    {
      Dispose( false );
    }

    protected virtual void ReleaseUnmanagedResources( bool disposing )
    {
      if(  disposing )
      {
        // Null check covers a failed as cast. m_proxy is not cleared afterwards, so a second
        // Dispose() disposes it again.
        if(  m_proxy != null )
        {
          m_proxy.Dispose();
        }
      }
      GC.KeepAlive ( this );
    }


    public bool IsValidObject
    {
      get
      {
  {
  // Throws NullReferenceException when m_proxy is null.
  bool ret_val = m_proxy.IsValidObject;
  GC.KeepAlive ( this );
  return ret_val;
  }

      }
    }

    /// <summary>
    /// Both accessors return the same field.
    /// </summary>
    internal MemberForcesServiceDataProxy getProxy()
    {
            return m_proxy;
    }

    internal MemberForcesServiceDataProxy getProxyAsMemberForcesServiceDataProxy()
    {
      return m_proxy;
    }

    /// <summary>
    /// The true path comes from Dispose(), and the false path comes from the finalizer.
    /// </summary>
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
  // Already called in ReleaseOnDispose; calling it a second time has no effect.
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }

  } // class MemberForcesServiceData
}
