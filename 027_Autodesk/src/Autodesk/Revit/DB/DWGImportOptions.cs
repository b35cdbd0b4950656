using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Import option for dwg file.
  /// </summary>
  public partial class DWGImportOptions : BaseImportOptions
  {

    #region Internal Constructors

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <param name="pointer">The pointer.</param>
    /// <param name="owned">Bool to indicate if C# owns the memory.</param>
    internal unsafe DWGImportOptions(global::DWGImportOptions* pointer, [MarshalAs(UnmanagedType.U1)] bool owned) :  base((global::BaseImportOptions*)pointer, owned)
    {
    }

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <param name="pointer">The pointer.</param>
    internal unsafe DWGImportOptions(global::DWGImportOptions* pointer) :  base((global::BaseImportOptions*)pointer)
    {
    }

    #endregion // Internal Constructors

    #region Public Constructors

    /// <summary>
    /// Creates a new DWGImportOptions from existing import option.
    /// </summary>
    /// <remarks>
    /// This constructor is a copy constructor.
    /// </remarks>
    public unsafe DWGImportOptions(DWGImportOptions option)
      : base((global::BaseImportOptions*)Module1.ehai(option), true)
    {
    }

    /// <summary>
    /// Creates a new DWGImportOptions.
    /// </summary>
    public unsafe DWGImportOptions()
      : base((global::BaseImportOptions*)Module1.ehai(), true)
    {
    }

    #endregion // Public Constructors

    /// <summary>
    /// Runs only on the explicit Dispose path, before the base class releases the native pointer it
    /// holds.
    /// </summary>
    private void OnDispose()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// Runs only on the finalizer path, before the base class releases its native pointer.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases the unmanaged resources used by the DWGImportOptions and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged 
    /// resources.</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Releases the unmanaged resources used by the DWGImportOptions and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged 
    /// resources.</param>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The return inside the try still runs the finally, so base.Dispose(true) always follows
      // OnDispose, even if OnDispose throws.
      if (disposing)
      {
        try
        {
          OnDispose();
          return;
        }
        finally
        {
          // The base class is released last, so derived cleanup never sees a freed native object.
          base.Dispose(true);
        }
      }

      // Finalizer path: base.Dispose(false) runs in the finally even if OnFinalize throws.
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
