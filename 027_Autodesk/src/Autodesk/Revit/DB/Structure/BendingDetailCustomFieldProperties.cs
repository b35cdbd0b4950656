using System;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
    using BendingDetailCustomFieldPropertiesProxy = global::Autodesk.Revit.Proxy.DB.Structure.BendingDetailCustomFieldPropertiesProxy;
  /// <summary>
  /// Represents the custom field properties of an bending detail.
  /// </summary>
  public partial class BendingDetailCustomFieldProperties : ICustomFieldProperties, IDisposable
  {
    /// <summary>
    /// Handle to the native proxy. It stays null when the wrapping constructor receives an object
    /// of another type.
    /// </summary>
    internal BendingDetailCustomFieldPropertiesProxy m_proxy;

    /// <summary>
    /// Wraps an existing proxy. The 'as' cast gives null instead of throwing when the object is not
    /// a BendingDetailCustomFieldPropertiesProxy.
    /// </summary>
    internal BendingDetailCustomFieldProperties(Object proxy) {
      m_proxy = proxy as BendingDetailCustomFieldPropertiesProxy;
    }

    /// <summary>
    /// Default constructor
    /// </summary>
    internal BendingDetailCustomFieldProperties( Document aDoc)
    {
      // Creates a new native object tied to the given document. The helper's name marks it as
      // released automatically by the proxy layer.
      m_proxy = ProxyHelpers.MakeBendingDetailCustomFieldPropertiesProxyWithSmartAutoRelease(aDoc);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// The explicit Dispose method can be called to free both managed and unmanaged resources associated with this BendingDetailCustomFieldProperties object.
    /// </summary>
    private void InternalDispose()
    {
       ReleaseUnmanagedResources(true);  // Release unmanaged memory.
       GC.SuppressFinalize(this); // Indicates that the instance has been disposed.
    }
   /// <summary>
   /// Finalizes an instance of the BendingDetailCustomFieldProperties class.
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
      // Only an explicit Dispose touches the proxy. From the finalizer the proxy may already have
      // been finalized itself, so it is left alone.
      if (disposing)
      {
        // Release COM objects here.
        BendingDetailCustomFieldPropertiesProxy tempVar = m_proxy;
        // A null handle is skipped, so disposing a wrapper built from a mismatched object does not
        // throw.
        if (tempVar != null)
        {
          tempVar.Dispose();
        }
      }
      // Keeps this wrapper reachable until the release work above has finished.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Checks if the object handle is valid. If not, managed or unmanaged memory has been disposed.
    /// </summary>
    public bool IsValidObject
    {
      get
      {
        // KeepAlive below stops the finalizer from running while the proxy is being queried.
        bool retVal = m_proxy.IsValidObject;
        GC.KeepAlive(this);
        return retVal;
      }
    }


    internal BendingDetailCustomFieldPropertiesProxy getProxy()
    {
      return m_proxy;
    }

    internal BendingDetailCustomFieldPropertiesProxy getProxyAsBendingDetailCustomFieldPropertiesProxy()
    {
      return m_proxy;
    }

    /// <summary>
    /// Releases the resources either explicitly or from the finalizer.
    /// </summary>
    /// <param name="disposing">True when called from Dispose, false when called from the finalizer.</param>
    protected virtual void Dispose(bool disposing)
    {
      // True releases the proxy and suppresses finalization. False, the finalizer path, releases
      // nothing managed.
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
    /// Frees both managed and unmanaged resources associated with this BendingDetailCustomFieldProperties object.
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
    ~BendingDetailCustomFieldProperties()
    {
      Dispose(false);
    }
 
  }
}
