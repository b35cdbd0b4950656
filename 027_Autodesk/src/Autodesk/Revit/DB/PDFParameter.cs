/*
 * Disposable managed handle around a PDFParameterProxy. It is built either from an existing proxy
 * or from a tag plus a PDFParameterDictionary through ExportUtils.PDFParameterProxy. IsValidObject
 * forwards to the proxy. Dispose() releases the proxy, while the finalizer path leaves it
 * untouched.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
    using PDFParameterProxy = global::Autodesk.Revit.Proxy.DB.PDFParameterProxy;
  internal class PDFParameter: IDisposable
  {
      /// <summary>
      /// Read directly by IPDFParametersProviderManagedWrapper when it returns provider results to
      /// proxy callers.
      /// </summary>
      internal PDFParameterProxy m_proxy;
    internal PDFParameter( object proxy )
    {
      // Becomes null for an argument that is not a PDFParameterProxy.
      m_proxy = proxy as PDFParameterProxy;
    }

    internal PDFParameter(string tag, PDFParameterDictionary properties)
    {
      // The proxy is produced by ExportUtils.PDFParameterProxy from the tag and the properties
      // dictionary.
      m_proxy = global::ExportUtils.PDFParameterProxy( tag,  properties);
      GC.KeepAlive ( this );
    }

    /// <summary>
    /// Disposes the proxy, then stops the finalizer from running.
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
    /// Runs only when Dispose() was never called; with disposing false nothing is released.
    /// </summary>
    ~PDFParameter() // called only by GC
    {
      Dispose( false );
    }

    protected virtual void ReleaseUnmanagedResources( bool disposing )
    {
      if(  disposing )
      {
        // Null check covers a proxy lost to a failed as cast; m_proxy is not cleared, so repeated
        // Dispose() calls dispose it again.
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
  // Throws NullReferenceException when m_proxy is null, for example after construction from an
  // object of another type.
  bool ret_val = m_proxy.IsValidObject;
  GC.KeepAlive ( this );
  return ret_val;
  }

      }
    }

    /// <summary>
    /// Both accessors return the same field.
    /// </summary>
    internal PDFParameterProxy getProxy()
    {
            return m_proxy;
    }

    internal PDFParameterProxy getProxyAsPDFParameterProxy()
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
  // A repeat of the SuppressFinalize in ReleaseOnDispose, with no further effect.
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }

  } // class PDFParameter
}
