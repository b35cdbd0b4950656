
/*
 * Internal wrapper around a FormaBuildingProxy. The proxy is either adopted as given or built by
 * the bwzo factory from a building id and a list of CurveLoop profiles. IsValidObject and both
 * internal getters read that one field, and Dispose() releases it through Dispose(true) and
 * ReleaseUnmanagedResources(true). GC.KeepAlive after each call keeps the wrapper reachable until
 * its proxy work has finished.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Collections.Generic;
  using Proxy.DB;

  internal class FormaBuilding : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.FormaBuildingProxy m_proxy;

    internal FormaBuilding(object proxy)
    {
      // A proxy that is not a FormaBuildingProxy leaves this field null after the as cast.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.FormaBuildingProxy;
    }

    internal FormaBuilding(string buildingId, System.Collections.Generic.IList<CurveLoop> buildingProfiles)
    {
      // buildingId and buildingProfiles go to bwzo without checks; an empty or null list is passed
      // on as it is.
      this.m_proxy = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.bwzo(buildingId, buildingProfiles);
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
      // Without disposing set, the proxy stays alive and nothing is released.
      if (disposing)
      {
Autodesk.Revit.Proxy.DB.FormaBuildingProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FormaBuilding object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // The field is dereferenced directly, so it must not be null.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.FormaBuildingProxy getProxy()
{
  return this.m_proxy;
}

internal Autodesk.Revit.Proxy.DB.FormaBuildingProxy getProxyAsFormaBuildingProxy()
{
  return this.m_proxy;
}

#region IDisposable Implementation

    /// <summary>
    /// Dispose(bool disposeManagedResources)
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
      // This is the only branch point that decides whether the proxy is disposed.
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
