using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a family symbol as a share resource, which wraps the FamilySymbol object in native.
  /// </summary>
  public partial class FamilySymbol : InsertableObject
  {
    #region Constructor
    /// <summary>
    /// The native family symbol is viewed as an ElementType to reach the base constructor.
    /// Ownership is passed on unchanged.
    /// </summary>
    internal unsafe FamilySymbol(global::FamilySymbol* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::ElementType*)@object, owned)
    {
    }

    internal unsafe FamilySymbol(global::FamilySymbol* @object)
      : base((global::ElementType*)@object)
    {
    }
    #endregion

    #region Protected Methods
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Releases this class's resources first. The finally makes sure base.Dispose runs even if
      // that release throws.
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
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
          // This is the finalizer path with disposing false, so overrides must avoid other managed
          // objects.
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }

    /// <summary>
    /// Releases the unmanaged resources and allows any unmanaged object to be properly reclaimed by garbage collection.
    /// </summary>
    /// <param name="disposing"> </param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    #endregion
  }
}
