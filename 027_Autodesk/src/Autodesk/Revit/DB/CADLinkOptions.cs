using System;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using CADLinkOptionsProxy = global::Autodesk.Revit.Proxy.DB.CADLinkOptionsProxy;
  /// <summary>
  /// Options that can be used to modify the behavior of a CAD file link.
  /// </summary>
  public class CADLinkOptions : IDisposable
  {
    /// <summary>
    /// Handle to the native proxy. It stays null when the wrapping constructor receives an object
    /// of another type.
    /// </summary>
    internal CADLinkOptionsProxy m_proxy;

    /// <summary>
    /// Wraps an existing proxy. The 'as' cast gives null instead of throwing when the object is not
    /// a CADLinkOptionsProxy.
    /// </summary>
    internal CADLinkOptions(Object proxy) {
      m_proxy = proxy as CADLinkOptionsProxy;
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="preserveOverrides">If true, CAD visibility and graphics settings will be replaced by Link settings.</param>
    /// <param name="viewId">View Id. This view must be in drafting view family.</param>
    public CADLinkOptions(bool preserveOverrides, ElementId viewId)
    {
      // The drafting-view requirement on viewId is not checked in this wrapper. Both arguments
      // pass straight to the native side.
      m_proxy = ProxyHelpers.MakeCADLinkOptionsProxyWithSmartAutoRelease(preserveOverrides, viewId);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Makes a copy of other.
    /// </summary>
    /// <param name="other">Other instance.</param>
    public CADLinkOptions(CADLinkOptions other)
    {
      // The copy gets its own native object, so disposing one instance leaves the other usable.
      m_proxy = ProxyHelpers.MakeCADLinkOptionsProxyWithSmartAutoRelease(other);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// The explicit Dispose method can be called to free both managed and unmanaged resources associated with this CADLinkOptions object.
    /// </summary>
    private void InternalDispose()
    {
       ReleaseUnmanagedResources(true);  // Release unmanaged memory.
       GC.SuppressFinalize(this); // Indicates that the instance has been disposed.
    }
   /// <summary>
   /// Finalizes an instance of the CADLinkOptions class.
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
        CADLinkOptionsProxy tempVar = m_proxy;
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


    internal CADLinkOptionsProxy getProxy()
    {
      return m_proxy;
    }

    internal CADLinkOptionsProxy getProxyAsCADLinkOptionsProxy()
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
    /// Frees both managed and unmanaged resources associated with this CADLinkOptions object.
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
    ~CADLinkOptions()
    {
      Dispose(false);
    }
 
  }
}
