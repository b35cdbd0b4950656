/*
 * Keeps a single weak pointer to a native IGetLocalPathForOpenCallback. getValidPtr validates the
 * stored pointer, resolves it with Module1.evbq, and validates the result before returning it.
 * Both Dispose paths call deleteWeakPointer, which hands the pointer to Module1.enpl and always
 * leaves the field null.
 */
namespace Autodesk.Revit
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// This is the private class that stores a weak pointer to the native C++ instance.
  /// </summary>
  internal class GetLocalPathForOpenCallbackHandle : IDisposable
  {
    private unsafe NativeBlock0143 *m_weakPtr;

    private void DestructInstance()
    {
      this.deleteWeakPointer();
    }


    private void FinalizeInstance()
    {
      this.deleteWeakPointer();
    }


    internal unsafe IGetLocalPathForOpenCallback *getValidPtr()
    {
      Module1.validateManagedInstance((void *) this.m_weakPtr);
      IGetLocalPathForOpenCallback *actual = (IGetLocalPathForOpenCallback *) Module1.evbq((ProxyLink *) this.m_weakPtr);
      Module1.validateNativeInstance((void *) actual);
      return actual;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        // The local copy lets the finally clear the field whether or not Module1.enpl throws, so a
        // second call skips enpl.
        NativeBlock0143 *weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.enpl(weakPtr, 1U);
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
