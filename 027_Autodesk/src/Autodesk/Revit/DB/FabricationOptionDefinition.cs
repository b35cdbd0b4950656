/*
 * Wraps a FabricationOptionDefinitionProxy that is handed in by internal code, since the file
 * declares no public constructor. IsValidObject forwards to that proxy, the two internal getters
 * return it unchanged, and disposal releases it. On the disposal chain from Dispose() through
 * Dispose(true), DisposeManaged and ReleaseUnmanagedResources(true), the last step is the only one
 * that disposes the proxy.
 */
using Module1 = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454;

namespace Autodesk.Revit.DB
{
  using System;

  /// <summary>
  /// Provides operations and information for a fabrication option definition.
  /// </summary>
  public class FabricationOptionDefinition : System.IDisposable
  {
    /// <summary>
    /// Read by every member; disposing the proxy does not clear this field.
    /// </summary>
    internal Autodesk.Revit.Proxy.DB.FabricationOptionDefinitionProxy m_proxy;

    internal FabricationOptionDefinition(object proxy)
    {
      // Because of the as cast, a mismatched proxy type leaves this field null.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.FabricationOptionDefinitionProxy;
    }

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize((object) this);
    }

    private void DisposeUnmanaged()
    {
      // The false path releases nothing and only keeps the wrapper alive until the call ends.
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
// The value is taken into a local and null-tested before it is disposed.
Autodesk.Revit.Proxy.DB.FabricationOptionDefinitionProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this FabricationOptionDefinition object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // A null field would fail here, because there is no null test before the proxy is read.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.FabricationOptionDefinitionProxy getProxy()
{
  return this.m_proxy;
}

internal Autodesk.Revit.Proxy.DB.FabricationOptionDefinitionProxy getProxyAsFabricationOptionDefinitionProxy()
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
      // Dispose(true) already suppresses finalization inside DisposeManaged; repeating it has no
      // further effect.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    #endregion //IDisposable Implementation
  }
}
