using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary> Represents an insertable object that has been instantiated in a Revit document.
  /// </summary>
  public partial class Instance : Element
  {
    #region Constructor
    internal unsafe Instance(global::Instance* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::Element*)@object, owned)
    {
    }

    internal unsafe Instance(global::Instance* @object)
      : base((global::Element*)@object)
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
          // This is the finalizer path with disposing false, so overrides must not touch other
          // managed objects.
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
