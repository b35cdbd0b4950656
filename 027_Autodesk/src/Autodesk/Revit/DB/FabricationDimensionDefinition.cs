/*
 * Wraps a FabricationDimensionDefinitionProxy. Its only constructor is internal and adopts an
 * existing proxy, so only code with internal access can create one. The stored proxy serves
 * IsValidObject and both internal getters. Dispose() goes through Dispose(true) and DisposeManaged
 * to ReleaseUnmanagedResources(true), which disposes the proxy if the field is not null.
 */
using Module1 = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides operations and information for a FabricationDimensionDefinition.
  /// </summary>
  public class FabricationDimensionDefinition : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy m_proxy;

    internal FabricationDimensionDefinition(object proxy)
    {
      // A proxy of another type gives a null field here rather than an exception.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy;
    }

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      // Finalization is suppressed after the proxy is released; the second suppression in
      // Dispose() changes nothing.
      System.GC.SuppressFinalize((object) this);
    }

    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The proxy is disposed only on the managed path; the false branch leaves it as it is.
      if (disposing)
      {
Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FabricationDimensionDefinition object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // IsValidObject dereferences m_proxy directly, unlike ReleaseUnmanagedResources, which
        // checks it for null first.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy getProxy()
{
  return this.m_proxy;
}

internal Autodesk.Revit.Proxy.DB.FabricationDimensionDefinitionProxy getProxyAsFabricationDimensionDefinitionProxy()
{
  return this.m_proxy;
}

#region IDisposable Implementation

    /// <summary>
    /// Dispose(bool disposeManagedResources)
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
      // A true argument leads to DisposeManaged, which releases the proxy; false leads to
      // DisposeUnmanaged, which releases nothing.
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
