using System;

namespace Autodesk.Revit.DB
{
  /// <summary>Encapsulates detailing line properties used by a LineSegment. </summary>
  public class LineProperties : global::System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.LinePropertiesProxy m_proxy;

    /// <summary>For internal use only</summary>
    internal LineProperties(object proxy)
    {
      // Any other object type leaves m_proxy null, and IsValidObject would then throw.
      m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.LinePropertiesProxy;
    }

    /// <summary>
    /// Release unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }

    ~LineProperties()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Release unmanaged resources for internal use only.
    /// </summary>
    /// <param name="disposing">True for a call by IDispose, false otherwise.</param>
    protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The native proxy is freed only on Dispose. During finalization the proxy may already be
      // gone.
      if (disposing)
      {
        if (m_proxy != null)
        {
          m_proxy.Dispose();
        }
      }
      // This keeps the object alive until the release has finished.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Test IsValidObject on the LineProperties instance
    /// </summary>        
    public bool IsValidObject
    {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // This throws NullReferenceException if m_proxy is null, for example after a mismatched
        // constructor argument.
        var ret = m_proxy.IsValidObject;
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.LinePropertiesProxy getProxy()
    {
      return m_proxy;
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.LinePropertiesProxy getProxyAsLinePropertiesProxy()
    {
      return m_proxy;
    }
  }
}
