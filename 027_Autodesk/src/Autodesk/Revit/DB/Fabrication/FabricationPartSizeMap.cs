
/*
 * Wraps a FabricationPartSizeMap proxy built from a size string, a width or diameter, a depth and
 * a product-list flag, with an optional connector profile type, service id and palette id. Each
 * public constructor passes its arguments unchanged to a bwqn overload and keeps the proxy it
 * returns. The internal constructor adopts an existing proxy instead. IsValidObject and both
 * internal getters read that one field, and the proxy is disposed only when Dispose(true) is
 * reached.
 */
namespace Autodesk.Revit.DB.Fabrication
{
  using System;

  /// <summary>
  /// Represents the size of a fabrication part.
  /// </summary>
  public class FabricationPartSizeMap : System.IDisposable
  {
    /// <summary>
    /// Set by a constructor; getProxy and getProxyAsFabricationPartSizeMapProxy both return this
    /// same reference.
    /// </summary>
    internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy m_proxy;

    internal FabricationPartSizeMap(object proxy)
    {
      this.m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy;
    }

    /// <summary>
    /// Initialize a new instance of the FabricationPartSizeMap class.
    /// </summary>
    public FabricationPartSizeMap(string size, double widthDiameter, double depth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isProductList, ConnectorProfileType profileType, int serviceId, int paletteId)
    {
      // The seven-argument bwqn overload; the values reach it in declaration order, and nothing
      // checks them here.
      this.m_proxy = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.bwqn(size, widthDiameter, depth, isProductList, profileType, serviceId, paletteId);
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Initialize a new instance of the FabricationPartSizeMap class.
    /// </summary>
    public FabricationPartSizeMap(string size, double widthDiameter, double depth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isProductList)
    {
      // The four-argument bwqn overload takes no profile type, service id or palette id.
      this.m_proxy = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.bwqn(size, widthDiameter, depth, isProductList);
      System.GC.KeepAlive(this);
    }

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      // Dispose() calls SuppressFinalize again after this one, and a second call has the same
      // effect as the first.
      System.GC.SuppressFinalize((object) this);
    }

    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // When disposing is false, nothing is released and only the KeepAlive below runs.
      if (disposing)
      {
global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FabricationPartSizeMap object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // m_proxy is read without a null check, so it must have been set by a constructor.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy getProxy()
{
  return this.m_proxy;
}

internal global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy getProxyAsFabricationPartSizeMapProxy()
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
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    #endregion //IDisposable Implementation
  }
}
