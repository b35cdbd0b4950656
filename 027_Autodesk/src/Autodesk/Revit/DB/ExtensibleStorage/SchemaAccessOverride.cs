/*
 * Holds a proxy for a schema access override and releases it through the dispose pattern. It is
 * built either from an existing proxy or from a client Guid and vendor string handed to
 * APIFactory.bvkd. Disposing with true disposes the proxy; with false nothing is released.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using DotNetKeeperStub;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    using SchemaAccessOverrideProxy = global::Autodesk.Revit.Proxy.SchemaAccessOverrideProxy;
  internal class SchemaAccessOverride : IDisposable
  {
    internal SchemaAccessOverrideProxy m_proxy;

    internal SchemaAccessOverride(object proxy)
    {
      // The as cast stores null for a null or mismatched argument.
      this.m_proxy = proxy as SchemaAccessOverrideProxy;
    }

    internal SchemaAccessOverride(Guid clientId, string vendorId)
    {
      // The proxy returned by APIFactory.bvkd for these two ids becomes the wrapped object.
      this.m_proxy = APIFactory.bvkd(clientId, vendorId);
      // Keeps the new wrapper reachable until its proxy field is set.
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
      if (disposing)
      {
        SchemaAccessOverrideProxy proxy = this.m_proxy;
        if (proxy != null)
          proxy.Dispose();
      }
      GC.KeepAlive((object) this);
    }

    /// <exclude />
    public bool IsValidObject
    {
      get
      {
        // Reads m_proxy directly, so it needs a proxy to be present.
        bool isValidObject = this.m_proxy.IsValidObject;
        GC.KeepAlive((object) this);
        return isValidObject;
      }
    }

    internal SchemaAccessOverrideProxy getProxy() => this.m_proxy;

    internal SchemaAccessOverrideProxy getProxyAsSchemaAccessOverrideProxy()
    {
      return this.m_proxy;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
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
