namespace Autodesk.Revit.DB
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Called before and after reloading the latest from central. Allows closing connections to DB from the API layer.
  /// </summary>
  internal partial class ICentralLockedCallbackProxy : ICentralLockedCallback, IDisposable
  {
    /// <summary>
    /// Weak handle used when this proxy does not own the native callback.
    /// </summary>
    private readonly CentralLockedCallbackHandle m_wpRefObject;
    
    private unsafe global::ICentralLockedCallback *m_pOwnedObject;

    private void DestructInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// The owned pointer wins; otherwise the weak handle validates and resolves the native
    /// callback.
    /// </summary>
    protected unsafe global::ICentralLockedCallback *getNativeObject()
    {
      global::ICentralLockedCallback *result;
      global::ICentralLockedCallback *ownedObject = this.m_pOwnedObject;
      if (ownedObject != null)
        result = ownedObject;
      else
        result = this.m_wpRefObject.getValidPtr();
      return result;
    }

    internal unsafe global::ICentralLockedCallback *getNativeObjectAsICentralLockedCallback()
    {
      // This wrapper class member function is called when passing an instance of
      // a wrapper class as a parameter to an interface method expecting a parameter
      // of type ICentralLockedCallback.
      return this.getNativeObject();
    }


    /// <summary>
    /// On explicit disposal the weak handle is always disposed, even if the release throws; on
    /// finalization it is left to its own finalizer.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.DestructInstance();
        }
        finally
        {
                    ((IDisposable)this.m_wpRefObject).Dispose();
        }
      }
      else
      {
        this.FinalizeInstance();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
