using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB.Architecture
{
  /// <summary>
  /// Adds no native state of its own; the base class owns and releases the native pointer.
  /// </summary>
  public partial class BuildingPad : CeilingAndFloor
  {
    private void OnDispose()
    {
      ReleaseUnmanagedResources(true);
    }

    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases the unmanaged resources used by the BuildingPad and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged 
    /// resources.</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Releases the unmanaged resources used by the BuildingPad and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged 
    /// resources.</param>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The return inside the try still runs the finally, so base.Dispose(true) always follows,
      // even if the release throws.
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
          return;
        }
        finally
        {
          base.Dispose(true);
        }
      }

      // Finalizer path: base.Dispose(false) runs even if the release throws.
      try
      {
        ReleaseUnmanagedResources(false);
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
