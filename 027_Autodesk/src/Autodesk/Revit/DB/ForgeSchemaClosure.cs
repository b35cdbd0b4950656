
/*
 * Internal wrapper around a ForgeSchemaClosureProxy. One constructor adopts an existing proxy. The
 * other passes a type id, a schema string, a dependency map, a list of bindings, a group type id
 * and two flags unchanged to the bwzg factory. The stored proxy backs IsValidObject and the
 * internal getters. It is disposed only when Dispose(true) reaches
 * ReleaseUnmanagedResources(true).
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Collections.Generic;
  using Proxy.DB;

  internal class ForgeSchemaClosure : System.IDisposable
  {
/// <summary>
/// Set once by a constructor and never reassigned by the members shown here.
/// </summary>
internal Autodesk.Revit.Proxy.DB.ForgeSchemaClosureProxy m_proxy;

internal ForgeSchemaClosure(object proxy)
{
      // The as cast turns an object of any other type into a null field.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.ForgeSchemaClosureProxy;
}

    internal ForgeSchemaClosure(string typeId, string schema, System.Collections.Generic.IDictionary<string, string> dependencies, System.Collections.Generic.IList<string> bindings, string groupTypeId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isInstance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isHidden)
{
        // The dependencies and bindings collections are passed as they are, so this constructor
        // makes no null or duplicate check.
        this.m_proxy = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.bwzg(typeId, schema, dependencies, bindings, groupTypeId, isInstance, isHidden);
        System.GC.KeepAlive(this);
}

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      // Finalization is suppressed once the proxy is gone; Dispose() then suppresses it again,
      // with the same result.
      System.GC.SuppressFinalize(this);
    }

    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
// Only the disposing branch touches the proxy, and only after a null test.
Autodesk.Revit.Proxy.DB.ForgeSchemaClosureProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether this Forge Schema Closure object is valid.
    /// Certain types of objects are only valid so long as other resources exist
    /// and remain unmodified.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // m_proxy is read without a null test, so a wrapper whose cast failed cannot report its
        // validity.
        bool result = (bool) m_proxy.IsValidObject;
        System.GC.KeepAlive((object) this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.ForgeSchemaClosureProxy getProxy()
{
  return this.m_proxy;
}

internal Autodesk.Revit.Proxy.DB.ForgeSchemaClosureProxy getProxyAsForgeSchemaClosureProxy()
{
  return this.m_proxy;
}

#region IDisposable Implementation

    /// <summary>
    /// Dispose(bool disposeManagedResources)
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
      // True disposes the proxy through DisposeManaged, while false reaches DisposeUnmanaged,
      // which only keeps the wrapper alive.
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
