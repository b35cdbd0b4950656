/*
 * Internal wrapper around a FormaConnectedClientOptionsProxy. It has no public constructor and
 * only adopts a proxy passed in as an object. The stored proxy answers IsValidObject and is
 * returned by both internal getters. Calling Dispose() disposes the proxy through Dispose(true),
 * DisposeManaged and ReleaseUnmanagedResources(true), and it suppresses finalization twice along
 * the way.
 */
using Module1 = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454;

namespace Autodesk.Revit.DB
{
  using System;

  internal class FormaConnectedClientOptions : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.FormaConnectedClientOptionsProxy m_proxy;

    internal FormaConnectedClientOptions(object proxy)
    {
      // The as cast gives null for a proxy of any other type instead of an exception.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.FormaConnectedClientOptionsProxy;
    }

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize((object) this);
    }

    /// <summary>
    /// This path calls ReleaseUnmanagedResources(false), which disposes nothing.
    /// </summary>
    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
// The field is copied and null-tested so that a wrapper without a proxy can still be disposed.
Autodesk.Revit.Proxy.DB.FormaConnectedClientOptionsProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FormaConnectedClientOptions object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // No null test comes before this read of m_proxy.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.FormaConnectedClientOptionsProxy getProxy()
{
  return this.m_proxy;
}

internal Autodesk.Revit.Proxy.DB.FormaConnectedClientOptionsProxy getProxyAsFormaConnectedClientOptionsProxy()
{
  return this.m_proxy;
}

#region IDisposable Implementation

    /// <summary>
    /// Dispose(bool disposeManagedResources)
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
      if (disposeManagedResources == true)
      {
        DisposeManaged();
      }
      else
      {
        DisposeUnmanaged();
      }
    }

    /// <summary>
    /// Dispose()
    /// </summary>
    public void Dispose()
    {
      // Dispose(true) already reaches DisposeManaged, so the SuppressFinalize that follows repeats
      // an earlier call.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    #endregion //IDisposable Implementation
  }
}
