#region Namespaces

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB
{
  public partial class ElementType
  {
    /// <summary>
    /// Releases unmanaged resources
    /// </summary>
    /// <param name="disposing">True if Dispose was called explicitly, 
    /// false if Dispose was called implicitly, ie. garbage collector called it. 
    /// In the latter case, attempts to access other managed resources may fail, 
    /// therefore only unmanaged resources should be deallocated.</param>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
    #region Protected and Private: Implementation

    /// <summary>
    /// Overrides APIObject's Dispose
    /// </summary>
    /// <param name="disposing">True if Dispose was called explicitly, 
    /// false if Dispose was called implicitly, ie. garbage collector called it. 
    /// In the latter case, attempts to access other managed resources may fail, 
    /// therefore only unmanaged resources should be deallocated.</param>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // Subclass resources are freed first, while the base still holds the native object.
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // Runs in finally, so a throwing release cannot stop base cleanup.
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          // The finalizer path passes false; other managed objects may already be collected.
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          // Base cleanup is guaranteed even when the release throws.
          base.Dispose(false);
        }
      }
    }

    #endregion
  }
}
