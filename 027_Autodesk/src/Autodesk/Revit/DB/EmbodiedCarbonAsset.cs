using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using DotNetKeeperStub;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using EmbodiedCarbonAssetProxy = global::Autodesk.Revit.Proxy.EmbodiedCarbonAssetProxy;
  /// <summary>
  ///   Represents an EmbodiedCarbonAsset object which stores the result emissions data.
  /// </summary>
  /// <remarks>
  ///   <li>
  ///     <ldef>method</ldef>
  ///     <para>
  /// This object is a build at runtime object only, and shouldn't be kept
  /// after closing model or doing any transactions with this model.
  /// Use UniqueId property to reference the temporary object.
  /// </para>
  ///   </li>
  /// </remarks>
  public class EmbodiedCarbonAsset : IDisposable
  {
    /// <summary>
    /// Owned by this wrapper; null if the internal constructor received a proxy of another type.
    /// </summary>
    internal EmbodiedCarbonAssetProxy m_proxy;

    internal EmbodiedCarbonAsset(object proxy)
    {
      this.m_proxy = proxy as EmbodiedCarbonAssetProxy;
    }

    /// <summary>Create a new EmbodiedCarbonAsset object</summary>
    public EmbodiedCarbonAsset(string name)
    {
      // The name is passed through unchecked; any validation of it happens in the native factory.
      this.m_proxy = APIFactory.bvni(name);
      // Keeps the wrapper reachable until the proxy is stored.
      GC.KeepAlive((object) this);
    }

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <exclude />
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
      // The proxy is released only on explicit disposal, never from the finalizer path.
      if (disposing)
      {
        EmbodiedCarbonAssetProxy proxy = this.m_proxy;
        if (proxy != null)
          proxy.Dispose();
      }
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// 
    ///             Returns true if this object is still valid in the Revit document (i.e., the model has not been closed
    ///             or the element has not been deleted); returns false otherwise.
    ///           
    /// </summary>
    public bool IsValidObject
    {
      get
      {
        // Throws rather than returning false when the proxy is null, so this cannot be used to
        // detect a wrapper that has no proxy.
        bool isValidObject = this.m_proxy.IsValidObject;
        GC.KeepAlive((object) this);
        return isValidObject;
      }
    }

    internal EmbodiedCarbonAssetProxy getProxy() => this.m_proxy;

    internal EmbodiedCarbonAssetProxy getProxyAsEmbodiedCarbonAssetProxy()
    {
      return this.m_proxy;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // Inlines what DisposeManaged does; the private helpers are not used here.
        this.ReleaseUnmanagedResources(true);
        GC.SuppressFinalize((object) this);
      }
      else
      {
        this.ReleaseUnmanagedResources(false);
      }
    }

    /// <exclude />
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
