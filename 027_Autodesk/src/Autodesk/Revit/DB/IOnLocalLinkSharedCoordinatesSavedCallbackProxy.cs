/*
 * Wraps a native IOnLocalLinkSharedCoordinatesSavedCallback, held either as an owned pointer or
 * through a LocalLinkSharedCoordinatesSavedCallbackHandle weak reference. getNativeObject picks
 * between the two for every native call. Explicit disposal releases unmanaged resources and then
 * the weak handle; finalization releases only unmanaged resources.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  internal partial class IOnLocalLinkSharedCoordinatesSavedCallbackProxy : IOnLocalLinkSharedCoordinatesSavedCallback, IDisposable
  {
    private readonly LocalLinkSharedCoordinatesSavedCallbackHandle m_wpRefObject;
    
    private unsafe global::IOnLocalLinkSharedCoordinatesSavedCallback *m_pOwnedObject;

    private void DestructInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected unsafe global::IOnLocalLinkSharedCoordinatesSavedCallback *getNativeObject()
    {
      global::IOnLocalLinkSharedCoordinatesSavedCallback *result;
      global::IOnLocalLinkSharedCoordinatesSavedCallback *ownedObject = this.m_pOwnedObject;
      // The owned pointer wins. Only when it is null does the weak handle's getValidPtr provide
      // the checked native pointer.
      if (ownedObject != null)
        result = ownedObject;
      else
        result = this.m_wpRefObject.getValidPtr();
      return result;
    }

    internal unsafe global::IOnLocalLinkSharedCoordinatesSavedCallback *getNativeObjectAsIOnLocalLinkSharedCoordinatesSavedCallback()
    {
      // This wrapper class member function is called when passing an instance of
      // a wrapper class as a parameter to an interface method expecting a parameter
      // of type IOnLocalLinkSharedCoordinatesSavedCallback.
      return this.getNativeObject();
    }


    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The weak handle is disposed in the finally, so it is let go even if the release step
        // throws.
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
            // SuppressFinalize comes after Dispose(true), so the finalizer path does not run again
            // for an instance that was already released explicitly.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
  }
}
