/*
 * Holds one weak pointer to a native ICentralLockedCallback and hands it out through getValidPtr.
 * getValidPtr checks the stored pointer with validateManagedInstance, resolves it through
 * Module1.evbq, then checks the result with validateNativeInstance before returning it. Every
 * disposal path ends in deleteWeakPointer, which passes the pointer to Module1.enpj and then
 * clears it.
 */
namespace Autodesk.Revit
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// This is the private class that stores a weak pointer to the native C++ instance.
  /// </summary>
  internal class CentralLockedCallbackHandle : IDisposable
  {
    private unsafe NativeBlock0043 *m_weakPtr;

    private void DestructInstance()
    {
      this.deleteWeakPointer();
    }


    private void FinalizeInstance()
    {
      this.deleteWeakPointer();
    }


    internal unsafe ICentralLockedCallback *getValidPtr()
    {
      Module1.validateManagedInstance((void *) this.m_weakPtr);
      ICentralLockedCallback *actual = (ICentralLockedCallback *) Module1.evbq((ProxyLink *) this.m_weakPtr);
      Module1.validateNativeInstance((void *) actual);
      return actual;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        // The field is copied to a local so the finally block can clear it even if Module1.enpj
        // throws; a later call then finds null and passes nothing on.
        NativeBlock0043 *weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.enpj(weakPtr, 1U);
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
