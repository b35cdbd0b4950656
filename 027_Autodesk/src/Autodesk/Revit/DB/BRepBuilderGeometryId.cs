using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Identifies geometry elements in a BRepBuilder.
  /// </summary>
  public class BRepBuilderGeometryId : IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.BRepBuilderGeometryIdProxy m_proxy;
    internal BRepBuilderGeometryId(object proxy)
    {
      // A proxy of any other type becomes null here; disposal then skips it, while IsValidObject
      // dereferences it and throws NullReferenceException.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.BRepBuilderGeometryIdProxy;
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="other">The BRepBuilderGeometryId object to be copied.</param>
    public BRepBuilderGeometryId(BRepBuilderGeometryId other)
    {
      this.m_proxy = Proxy.ProxyUtil.Copy(other);
      GC.KeepAlive(this);
    }

    ~BRepBuilderGeometryId()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
      }
      else
      {
        // On the finalizer path the proxy is left alone, because the order in which managed
        // objects are finalized is not defined.
        this.ReleaseUnmanagedResources(false);
      }
    }
    /// <summary>
    /// Releases all unmanaged and - on request - removes all managed objects too.
    /// </summary>
    /// <param name="disposing">true, if managed objects shuold be removed, false otherwise.</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        Autodesk.Revit.Proxy.DB.BRepBuilderGeometryIdProxy proxy = this.m_proxy;
        if (proxy != null)
        {
          proxy.Dispose();
        }
      }
      GC.KeepAlive(this);
    }

    public bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool isValid = this.m_proxy.IsValidObject;
        // The result is read before KeepAlive so the garbage collector cannot finalize this
        // wrapper while the proxy call is still running.
        GC.KeepAlive(this);
        return isValid;
      }
    }

    internal Autodesk.Revit.Proxy.DB.BRepBuilderGeometryIdProxy getProxy()
        {
      return this.m_proxy;
    }
    internal Autodesk.Revit.Proxy.DB.BRepBuilderGeometryIdProxy getProxyAsBRepBuilderGeometryIdProxy()
    {
      return this.m_proxy;
    }

  }
}
