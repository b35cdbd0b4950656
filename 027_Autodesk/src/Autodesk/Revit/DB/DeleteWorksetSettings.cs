using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using DotNetKeeperStub;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using DeleteWorksetSettingsProxy = global::Autodesk.Revit.Proxy.DeleteWorksetSettingsProxy;
  /// <summary>
  ///   Represents the settings used when deleting a workset.
  /// </summary>
  public class DeleteWorksetSettings : IDisposable
  {
    /// <summary>
    /// Owned by this wrapper and released in Dispose; null if the internal constructor received a
    /// proxy of another type.
    /// </summary>
    internal DeleteWorksetSettingsProxy m_proxy;

    internal DeleteWorksetSettings(object proxy)
    {
      this.m_proxy = proxy as DeleteWorksetSettingsProxy;
    }

    /// <summary>Create settings used when deleting a workset.</summary>
    /// <param name="deleteWorksetOption">
    ///   The workset deletion option to use when deleting a workset.
    /// </param>
    /// <param name="elementsMoveInto">
    ///   Specifies an existing workset where the elements in the deleted workset are moved to.
    ///   This input is only used when deleteWorksetOption is MoveElementsToWorkset.
    /// </param>
    public DeleteWorksetSettings(
      DeleteWorksetOption deleteWorksetOption,
      WorksetId elementsMoveInto)
    {
      // elementsMoveInto is passed through unchanged even when the option does not move elements,
      // and is then ignored.
      this.m_proxy = APIFactory.cdqi(deleteWorksetOption, elementsMoveInto);
      // Keeps the wrapper alive until the proxy field is assigned, so early finalization cannot
      // observe a half-built object.
      GC.KeepAlive((object) this);
    }

    /// <summary>Create default settings used when deleting a workset.</summary>
    public DeleteWorksetSettings()
    {
      this.m_proxy = APIFactory.cdqi();
      GC.KeepAlive((object) this);
    }

    private void DisposeManaged()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void DisposeUnmanaged()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <exclude />
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
      // Only the explicit Dispose path touches the proxy; the finalizer path skips it because the
      // proxy may already be finalized.
      if (disposing)
      {
        DeleteWorksetSettingsProxy proxy = this.m_proxy;
        // The local copy means a concurrent change to m_proxy cannot turn the null check into a
        // null dereference.
        if (proxy != null)
          proxy.Dispose();
      }
      GC.KeepAlive((object) this);
    }

    /// <summary>If this wrapper encloses a valid native C(++) object.</summary>
    public bool IsValidObject
    {
      get
      {
        // No null check here, so a wrapper with a null proxy throws instead of reporting invalid.
        bool isValidObject = this.m_proxy.IsValidObject;
        GC.KeepAlive((object) this);
        return isValidObject;
      }
    }

    internal DeleteWorksetSettingsProxy getProxy() => this.m_proxy;

    internal DeleteWorksetSettingsProxy getProxyAsDeleteWorksetSettingsProxy()
    {
      return this.m_proxy;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.DisposeManaged();
      }
      else
      {
        this.DisposeUnmanaged();
      }
    }

    /// <summary>Dispose.  See IDisposable.Dispose.</summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
