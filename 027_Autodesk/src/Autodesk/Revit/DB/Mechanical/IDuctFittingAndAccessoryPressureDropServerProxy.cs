/*
 * Adapts a native IDuctFittingAndAccessoryPressureDropServer pointer to the IExternalServerProxy
 * base by casting it to IExternalServer. Disposal calls this class's empty release hook first and
 * then the base Dispose with the same flag, on both the explicit and finalizer paths.
 */
namespace Autodesk.Revit.DB.Mechanical
{
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents a service object used by Revit to provide fitting and accessory pressure drop loss coefficient.
  /// </summary>
  internal partial class IDuctFittingAndAccessoryPressureDropServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IDuctFittingAndAccessoryPressureDropServer
  {
    /// <summary>
    /// The owned flag passes straight through to the base, which decides what ownership means for
    /// the native server.
    /// </summary>
    internal unsafe IDuctFittingAndAccessoryPressureDropServerProxy(global::IDuctFittingAndAccessoryPressureDropServer *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::IExternalServer *) @object, owned)
    {
    }

    internal unsafe IDuctFittingAndAccessoryPressureDropServerProxy(global::IDuctFittingAndAccessoryPressureDropServer *@object)
      : base((global::IExternalServer *) @object)
    {
    }

    private void DestructInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        // The finalizer path mirrors the explicit one, and the finally still ensures
        // base.Dispose(false) runs if the hook throws.
        try
        {
                    this.ReleaseUnmanagedResources(false);
                }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
