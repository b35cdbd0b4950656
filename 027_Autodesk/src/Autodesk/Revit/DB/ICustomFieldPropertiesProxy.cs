using System;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// The interface defines operations that provides access to underlying data of the custom field properties.
  /// </summary>
  internal partial class ICustomFieldPropertiesProxy : ICustomFieldProperties, IDisposable
  {
    /// <summary>
    /// Native wrapper that lets managed callers use a native implementation of
    /// ICustomFieldProperties.
    /// </summary>
    private Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesNativeWrapper m_proxy;

    /// <summary>
    /// The 'as' cast leaves the handle null when the object is not the expected native wrapper
    /// type.
    /// </summary>
    internal ICustomFieldPropertiesProxy(Object pNativeWrapper)
    {
      m_proxy = pNativeWrapper as Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesNativeWrapper;
    }

    /// <summary>
    /// The explicit Dispose method can be called to free both managed and unmanaged resources associated with this ICustomFieldPropertiesProxy object.
    /// </summary>
    private void InternalDispose()
    {
       ReleaseUnmanagedResources(true);  // Release unmanaged memory.
       GC.SuppressFinalize(this); // Indicates that the instance has been disposed.
    }
   /// <summary>
   /// Finalizes an instance of the ICustomFieldPropertiesProxy class.
   /// </summary>
    private void InternalFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// A Boolean value indicating whether this function is called from the IDisposable.Dispose method.
    /// Passing true causes both managed and unmanaged resources to be released, while false releases only unmanaged resources.
    /// </param>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
      // Only an explicit Dispose touches the native wrapper. From the finalizer it may already
      // have been finalized itself, so it is left alone.
      if (disposing)
      {
        // Release COM objects here.
        Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesNativeWrapper tempVar = m_proxy;
        // A null handle is skipped, so disposing after a mismatched construction does not throw.
        if (tempVar != null)
        {
          tempVar.Dispose();
        }
      }
      // Keeps this wrapper reachable until the release work above has finished.
      GC.KeepAlive(this);
    }



    internal Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesNativeWrapper getProxy()
    {
      return m_proxy;
    }

    internal Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesNativeWrapper getProxyAsICustomFieldPropertiesBase()
    {
      return m_proxy;
    }

    /// <summary>
    /// Releases the resources either explicitly or from the finalizer.
    /// </summary>
    /// <param name="disposing">True when called from Dispose, false when called from the finalizer.</param>
    protected virtual void Dispose(bool disposing)
    {
      // True releases the native wrapper and suppresses finalization. False, the finalizer path,
      // releases nothing managed.
      if (disposing)
      {
        InternalDispose();
      }
      else
      {
        InternalFinalize();
      }
    }

    /// <summary>
    /// Frees both managed and unmanaged resources associated with this ICustomFieldPropertiesProxy object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // InternalDispose has already suppressed finalization. Calling it again has no further
      // effect.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Finalizer.
    /// </summary>
    ~ICustomFieldPropertiesProxy()
    {
      Dispose(false);
    }
 
  }
}
