using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB.Events
{
  /// <summary>
  /// Provides data for the Revit application DocumentSynchronizingWithCentral event.
  /// </summary>
  /// <remarks>
  /// The user can use this class to get the information available for the DocumentSynchronizingWithCentral event.
  /// </remarks>
  /// <seealso cref="Autodesk.Revit.ApplicationServices.Application.DocumentSynchronizingWithCentral"></seealso>
  public class DocumentSynchronizingWithCentralEventArgs : ValteVioPreDocEventArgs
  {
  #region Class Implementation
      /// <summary>
      /// This is a pre-event, so the base is the pre-document wrapper, and the native pointer is
      /// reinterpreted as that type.
      /// </summary>
      internal unsafe DocumentSynchronizingWithCentralEventArgs(global::DocumentSynchronizingWithCentralEventArgs* @object, bool owned)
    : base((global::ValteVioPreDocEventArgs*)@object, owned)
    {
    }

      /// <summary>
      /// Without an owned flag, ownership follows the base constructor's default.
      /// </summary>
      internal unsafe DocumentSynchronizingWithCentralEventArgs(global::DocumentSynchronizingWithCentralEventArgs* @object)
    : base((global::ValteVioPreDocEventArgs*)@object)
    {
    }
    #region Destroy
    /// <exclude/>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
    /// <exclude/>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Both paths release this level first and then the base, so the shared native data is freed
      // exactly once by the base.
      if (disposing)
      {
        try
        {
          this.ReleaseUnmanagedResources(true);
        }
        finally
        {
          // This runs in finally so that a throwing derived release does not leak the base's
          // native resources.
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
    /// <exclude/>
    ~DocumentSynchronizingWithCentralEventArgs() { Dispose(false); }
  #endregion Destroy



  #endregion Class Implementation
  }

}
