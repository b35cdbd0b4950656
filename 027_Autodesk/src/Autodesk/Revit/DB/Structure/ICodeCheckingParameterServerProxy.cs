/*
 * Exposes a native ICodeCheckingParameterServer through the IExternalServerProxy base by casting
 * the pointer to IExternalServer. Disposal calls the local release hook and then, in a finally,
 * the base Dispose with the same flag.
 */
namespace Autodesk.Revit.DB.Structure
{
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents a service object used by Revit to provide parameter value from structural code checking.
  /// </summary>
  internal partial class ICodeCheckingParameterServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, ICodeCheckingParameterServer
  {
    internal unsafe ICodeCheckingParameterServerProxy(global::ICodeCheckingParameterServer *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::IExternalServer *) @object, owned)
    {
    }

    /// <summary>
    /// Without an owned argument, the base's single-argument constructor is used.
    /// </summary>
    internal unsafe ICodeCheckingParameterServerProxy(global::ICodeCheckingParameterServer *@object)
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
        // The finalizer branch has the same order as the explicit one: local hook first, then
        // base.Dispose(false).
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
