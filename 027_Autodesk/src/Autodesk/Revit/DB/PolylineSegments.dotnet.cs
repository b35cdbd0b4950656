using System;

namespace Autodesk.Revit.DB
{
  /// <summary>Encapsulates the segments of a polyline. </summary>
  public class PolylineSegments : global::System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.PolylineSegmentsProxy m_proxy;

    /// <summary>For internal use only</summary>
    internal PolylineSegments(object proxy)
    {
      // Any other object type leaves m_proxy null, and IsValidObject would then throw.
      m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.PolylineSegmentsProxy;
    }

    /// <summary>
    /// Release unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }

    ~PolylineSegments()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Release unmanaged resources for internal use only.
    /// </summary>
    /// <param name="disposing">True for a call by IDispose, false otherwise.</param>
    protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        if (m_proxy != null)
        {
          // The proxy is released only on Dispose. The finalizer skips it, since finalization
          // order is not guaranteed.
          m_proxy.Dispose();
        }
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Test IsValidObject on the curve instance
    /// </summary>        
    public bool IsValidObject
    {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // This throws if m_proxy is null. Validity comes from the native side.
        var ret = m_proxy.IsValidObject;
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.PolylineSegmentsProxy getProxy()
    {
      return m_proxy;
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.PolylineSegmentsProxy getProxyAsPolylineSegmentsProxy()
    {
      return m_proxy;
    }
  }
}
