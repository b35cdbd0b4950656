/*
 * Disposable managed handle around a PDFParameterDictionaryProxy. A new empty dictionary comes
 * from ExportUtils.PDFParameterDictionaryProxy, or an existing proxy can be wrapped. Such a
 * dictionary is what the tag-based PDFParameter constructor takes as its properties. Dispose()
 * releases the proxy, while the finalizer path does not.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
    using PDFParameterDictionaryProxy = global::Autodesk.Revit.Proxy.DB.PDFParameterDictionaryProxy;
  internal class PDFParameterDictionary: IDisposable
  {
      /// <summary>
      /// Kept internal and read directly through getProxy and
      /// getProxyAsPDFParameterDictionaryProxy.
      /// </summary>
      internal PDFParameterDictionaryProxy m_proxy;
    internal PDFParameterDictionary( object proxy )
    {
      // A non-matching argument leaves m_proxy null.
      m_proxy = proxy as PDFParameterDictionaryProxy;
    }

    internal PDFParameterDictionary()
    {
      // The parameterless constructor asks ExportUtils for a fresh proxy instead of wrapping one.
      m_proxy = global::ExportUtils.PDFParameterDictionaryProxy();
      GC.KeepAlive ( this );
    }

    /// <summary>
    /// Disposes the proxy, then suppresses the finalizer.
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
    /// Only reached when Dispose() was never called; the false path releases nothing.
    /// </summary>
    ~PDFParameterDictionary() // called only by GC
    {
      Dispose( false );
    }

    protected virtual void ReleaseUnmanagedResources( bool disposing )
    {
      // Only the explicit-dispose path touches m_proxy, since it may already be finalized during
      // garbage collection.
      if(  disposing )
      {
        if(  m_proxy != null )
        {
          // Not cleared afterwards, so a second Dispose() disposes the proxy again.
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
    internal PDFParameterDictionaryProxy getProxy()
    {
            return m_proxy;
    }

    internal PDFParameterDictionaryProxy getProxyAsPDFParameterDictionaryProxy()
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
  // Repeats the SuppressFinalize already done in ReleaseOnDispose; a second call has no effect.
  GC.SuppressFinalize(this);
  GC.KeepAlive(this);
    }

  } // class PDFParameterDictionary
}
