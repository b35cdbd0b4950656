using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB.Events
{
  /// <summary>
  /// Provides data for the Revit application DocumentSynchronizedWithCentral event.
  /// </summary>
  /// <remarks>
  /// The user can use this class to get the information available for the DocumentSynchronizedWithCentral event.
  /// </remarks>
  /// <seealso cref="Autodesk.Revit.ApplicationServices.Application.DocumentSynchronizedWithCentral"></seealso>
  public class DocumentSynchronizedWithCentralEventArgs : ValteVioPostDocEventArgs
  {
  #region Class Implementation
      /// <summary>
      /// This is a post-event, so the base is the post-document wrapper, which also reads the event
      /// status.
      /// </summary>
      internal unsafe DocumentSynchronizedWithCentralEventArgs(global::DocumentSynchronizedWithCentralEventArgs* @object, bool owned)
    : base((global::ValteVioPostDocEventArgs*)@object, owned)
    {
    }

      /// <summary>
      /// Without an owned flag, ownership follows the base constructor's default.
      /// </summary>
      internal unsafe DocumentSynchronizedWithCentralEventArgs(global::DocumentSynchronizedWithCentralEventArgs* @object)
    : base((global::ValteVioPostDocEventArgs*)@object)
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
      // Derived cleanup comes before base cleanup, and a finally block guarantees the base call,
      // both on Dispose and on finalization.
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
        try
        {
          this.ReleaseUnmanagedResources(false);
        }
        finally
        {
          // On the finalizer path other managed objects may already be finalized, so only the
          // false variant reaches the base.
          base.Dispose(false);
        }
      }
    }
    /// <exclude/>
    ~DocumentSynchronizedWithCentralEventArgs() { Dispose(false); }
  #endregion Destroy



  #endregion Class Implementation
  }

}
