using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a material as a share resource, which wraps the Material object in native.
  /// </summary>
  public partial class Material : Element
  {
    #region Constructor
    internal unsafe Material(MaterialElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::Element*)@object, owned)
    {
    }

    internal unsafe Material(MaterialElem* @object)
      : base((global::Element*)@object)
    {
    }
    #endregion

    #region Protected Methods
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Both paths release unmanaged resources first. The finally makes sure base.Dispose still
      // runs if the release throws.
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
        // This is the finalizer path, where disposing is false. Overrides of
        // ReleaseUnmanagedResources must not touch other managed objects here.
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
