/*
 * Stores one weak pointer to a native IOnLocalLinkSharedCoordinatesSavedCallback. getValidPtr
 * checks it with validateManagedInstance, resolves it with Module1.evbq, and checks the resolved
 * pointer with validateNativeInstance. Disposal, explicit or not, goes through deleteWeakPointer,
 * which passes the pointer to Module1.enpm and then clears the field.
 */
namespace Autodesk.Revit
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// This is the private class that stores a weak pointer to the native C++ instance.
  /// </summary>
  internal class LocalLinkSharedCoordinatesSavedCallbackHandle : IDisposable
  {
    private unsafe NativeBlock0153 *m_weakPtr;

    private void DestructInstance()
    {
      this.deleteWeakPointer();
    }


    private void FinalizeInstance()
    {
      this.deleteWeakPointer();
    }


    internal unsafe IOnLocalLinkSharedCoordinatesSavedCallback *getValidPtr()
    {
      Module1.validateManagedInstance((void *) this.m_weakPtr);
      IOnLocalLinkSharedCoordinatesSavedCallback *actual = (IOnLocalLinkSharedCoordinatesSavedCallback *) Module1.evbq((ProxyLink *) this.m_weakPtr);
      Module1.validateNativeInstance((void *) actual);
      return actual;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeBlock0153 *weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.enpm(weakPtr, 1U);
        }
      }
      finally
      {
        this.m_weakPtr = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches do the same thing, since the only state here is the native weak pointer and
      // no other managed object is touched.
      if (disposing)
      {
        this.deleteWeakPointer();
      }
      else
      {
        this.deleteWeakPointer();
      }
    }

    public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
  }
}
