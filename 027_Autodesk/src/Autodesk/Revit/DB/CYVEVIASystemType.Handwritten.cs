using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
  public partial class CYVEVIASystemType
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
          // Releases this class's resources before the element type base tears down the native
          // object.
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // The finally block keeps base disposal running if the release throws.
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          // On the finalizer path, overrides must free only unmanaged state.
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          // Always reached, so a failing release does not skip base disposal.
          base.Dispose(false);
        }
      }
    }

    #endregion

  }
}
