using System;

namespace Autodesk.Revit.DB
{
  /// <summary>Encapsulates a polyline line segment. </summary>
  public class LineSegment : global::System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.LineSegmentProxy m_proxy;

    /// <summary>For internal use only</summary>
    internal LineSegment(object proxy)
    {
      // Any other object type leaves m_proxy null, and IsValidObject would then throw.
      m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.LineSegmentProxy;
    }

    /// <summary>
    /// Release unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }

    ~LineSegment()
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
          // The proxy is released only when called from Dispose. The finalizer skips it because
          // the proxy may have been finalized first.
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
        // This throws if m_proxy is null. The call goes to the native side to check validity.
        var ret = m_proxy.IsValidObject;
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.LineSegmentProxy getProxy()
    {
      return m_proxy;
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.LineSegmentProxy getProxyAsLineSegmentProxy()
    {
      return m_proxy;
    }
  }
}
