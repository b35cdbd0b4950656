using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB.Events
{
  /// <summary>
  /// Provides data for the Revit application DocumentSavedAs event.
  /// </summary>
  /// <remarks>
  /// The user can use this class to get the information relevant to the DocumentSavedAs event.
  /// </remarks>
  /// <seealso cref="Autodesk.Revit.ApplicationServices.Application.DocumentSavedAs"></seealso>
  public class DocumentSavedAsEventArgs : ValteVioPostDocEventArgs
  {

  #region Class Implementation

      /// <summary>
      /// The owned flag is passed to the base wrapper, which decides whether the native event data
      /// is freed when this wrapper is disposed.
      /// </summary>
      internal unsafe DocumentSavedAsEventArgs(global::DocumentSavedAsEventArgs* @object, bool owned)
    : base((global::ValteVioPostDocEventArgs*)@object, owned)
    {
    }

      /// <summary>
      /// Without an owned flag, ownership follows the base constructor's default.
      /// </summary>
      internal unsafe DocumentSavedAsEventArgs(global::DocumentSavedAsEventArgs* @object)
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
      // Both branches release this level first and then the base, so the base teardown runs even
      // if the release here throws.
      if (disposing)
      {
        try
        {
          this.ReleaseUnmanagedResources(true);
        }
        finally
        {
          // The finally block lets the base class free the native pointer even when the derived
          // release fails.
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
    ~DocumentSavedAsEventArgs() { Dispose(false); }
  #endregion Destroy



  #endregion Class Implementation
  }

}
