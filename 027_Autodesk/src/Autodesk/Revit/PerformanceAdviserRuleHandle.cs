/*
 * Holds one weak pointer to a native IPerformanceAdviserRule. getValidPtr validates it, resolves
 * it through Module1.evbq, and validates the result. Every disposal path calls deleteWeakPointer,
 * which passes a non-null pointer to Module1.enpn and sets the field to null in a finally.
 */
namespace Autodesk.Revit
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// This is the private class that stores a weak pointer to the native C++ instance.
  /// </summary>
  internal class PerformanceAdviserRuleHandle : IDisposable
  {
    private unsafe NativeBlock0163 *m_weakPtr;

    private void DestructInstance()
    {
      this.deleteWeakPointer();
    }


    private void FinalizeInstance()
    {
      this.deleteWeakPointer();
    }


    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeBlock0163 *weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.enpn(weakPtr, 1U);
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
            // After an explicit Dispose, finalization is suppressed, so deleteWeakPointer is not
            // reached again from the finalizer path.
            GC.SuppressFinalize(this);
        }

    internal unsafe IPerformanceAdviserRule *getValidPtr()
    {
      Module1.validateManagedInstance((void *) this.m_weakPtr);
      IPerformanceAdviserRule *actual = (IPerformanceAdviserRule *) Module1.evbq((ProxyLink *) this.m_weakPtr);
      Module1.validateNativeInstance((void *) actual);
      return actual;
    }
  }
}
