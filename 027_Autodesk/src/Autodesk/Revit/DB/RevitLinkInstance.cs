using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents an instantiated Revit Link in the host document as a share resource, which wraps RvtLinkInstance in native.
  /// </summary>
  public partial class RevitLinkInstance : Instance
  {
    #region Constructor
    /// <summary>
    /// The native link instance is viewed as an Instance for the base constructor. Ownership is
    /// passed on unchanged.
    /// </summary>
    internal unsafe RevitLinkInstance(RvtLinkInstance* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::Instance*)@object, owned)
    {
    }

    internal unsafe RevitLinkInstance(RvtLinkInstance* @object)
      : base((global::Instance*)@object)
    {
    }
    #endregion

    #region Protected Methods
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Releases this class's resources before Instance's. The finally makes sure base.Dispose
      // runs even if this release throws.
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
