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
  /// Wraps a native railing element; the owned flag decides whether the base class frees the native
  /// object.
  /// </summary>
  public class Railing : Element
  {

    #region Internal Constructors

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <param name="pointer">The pointer.</param>
    /// <param name="owned">Bool to indicate if C# owns the memory.</param>
    internal unsafe Railing(global::BaseRailing* pointer, [MarshalAs(UnmanagedType.U1)] bool owned) :  base((global::Element*)pointer, owned)
    {
    }

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <param name="pointer">The pointer.</param>
    internal unsafe Railing(global::BaseRailing* pointer) :  base((global::Element*)pointer)
    {
    }

    #endregion // Internal Constructors

    private void OnDispose()
    {
      ReleaseUnmanagedResources(true);
    }

    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases the unmanaged resources used by the Railing and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged 
    /// resources.</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Releases the unmanaged resources used by the Railing and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged 
    /// resources.</param>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The return inside the try still runs the finally, so the base class always releases its
      // pointer after derived cleanup.
      if (disposing)
      {
        try
        {
          OnDispose();
          return;
        }
        finally
        {
          base.Dispose(true);
        }
      }

      // Finalizer path: base.Dispose(false) runs even if OnFinalize throws.
      try
      {
        OnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
