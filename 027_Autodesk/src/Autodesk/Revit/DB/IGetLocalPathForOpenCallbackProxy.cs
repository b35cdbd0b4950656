/*
 * Wraps a native IGetLocalPathForOpenCallback that is held in one of two ways: directly through
 * m_pOwnedObject, or through a GetLocalPathForOpenCallbackHandle weak reference. getNativeObject
 * resolves the pointer used for calls and prefers the owned one. Dispose(true) runs the release
 * hook and then disposes the weak handle, while the finalizer path runs only the release hook.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  internal partial class IGetLocalPathForOpenCallbackProxy : IGetLocalPathForOpenCallback, IDisposable
  {
    private readonly GetLocalPathForOpenCallbackHandle m_wpRefObject;
    
    private unsafe global::IGetLocalPathForOpenCallback *m_pOwnedObject;

    private void DestructInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected unsafe global::IGetLocalPathForOpenCallback *getNativeObject()
    {
      global::IGetLocalPathForOpenCallback *result;
      global::IGetLocalPathForOpenCallback *ownedObject = this.m_pOwnedObject;
      // With no owned pointer, the handle's getValidPtr supplies a checked pointer, so calls still
      // reach a native object that this wrapper does not own.
      if (ownedObject != null)
        result = ownedObject;
      else
        result = this.m_wpRefObject.getValidPtr();
      return result;
    }

    internal unsafe global::IGetLocalPathForOpenCallback *getNativeObjectAsIGetLocalPathForOpenCallback()
    {
      // This wrapper class member function is called when passing an instance of
      // a wrapper class as a parameter to an interface method expecting a parameter
      // of type IGetLocalPathForOpenCallback.
      return this.getNativeObject();
    }


    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The try/finally disposes the weak handle even when ReleaseUnmanagedResources throws.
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
