/*
 * Presents a native IDuctPressureDropServer through the IExternalServerProxy base, casting the
 * pointer to IExternalServer in both constructors. Dispose calls the local release hook and then
 * always calls the base Dispose with the same disposing flag.
 */
namespace Autodesk.Revit.DB.Mechanical
{
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents a service object used by Revit to provide duct pressure drop laws.
  /// </summary>
  internal partial class IDuctPressureDropServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IDuctPressureDropServer
  {
    internal unsafe IDuctPressureDropServerProxy(global::IDuctPressureDropServer *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::IExternalServer *) @object, owned)
    {
    }

    internal unsafe IDuctPressureDropServerProxy(global::IDuctPressureDropServer *@object)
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

    /// <summary>
    /// Left empty as an override point; this class holds no unmanaged state of its own beyond the
    /// base.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The try/finally makes base.Dispose(true) run even if the release hook fails.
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
