
/*
 * Internal wrapper around a FormaRoadProxy. The proxy is either adopted as given or created by the
 * bwzt factory from a list of XYZ points. IsValidObject and both internal getters rely on that one
 * field. Dispose() releases the proxy through Dispose(true) and ReleaseUnmanagedResources(true),
 * and the field keeps its reference afterwards.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Collections.Generic;

  internal class FormaRoad : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.FormaRoadProxy m_proxy;

    internal FormaRoad(object proxy)
    {
      // A proxy of the wrong type leaves this field null.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.FormaRoadProxy;
    }

    internal FormaRoad(System.Collections.Generic.IList<XYZ> roadData)
    {
      // roadData is handed to bwzt unchanged; this wrapper checks neither its length nor its
      // contents.
      this.m_proxy = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.bwzt(roadData);
      System.GC.KeepAlive(this);
    }

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize((object) this);
    }

    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The proxy is released only here, and only after the local copy has passed a null test.
      if (disposing)
      {
Autodesk.Revit.Proxy.DB.FormaRoadProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FormaRoad object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // A null field is not guarded against, so reading validity needs a stored proxy.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.FormaRoadProxy getProxy()
{
  return this.m_proxy;
}

internal Autodesk.Revit.Proxy.DB.FormaRoadProxy getProxyAsFormaRoadProxy()
{
  return this.m_proxy;
}

#region IDisposable Implementation

    /// <summary>
    /// Dispose(bool disposeManagedResources)
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
      // True goes to DisposeManaged, which disposes the proxy and suppresses finalization; false
      // only keeps the wrapper alive.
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
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    #endregion //IDisposable Implementation
  }
}
