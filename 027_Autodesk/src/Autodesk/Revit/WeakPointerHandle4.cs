/*
 * Owns a native weak pointer and releases it through weak.Release, on Dispose or otherwise in the
 * finalizer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// Tracks a native weak pointer.
  /// </summary>
  class WeakPointerHandle4 : IDisposable
  {
    unsafe NativeWeakTarget* m_weakPtr;

    public unsafe void Dispose()
    {
      Dispose(true);
      // Keeps the finalizer from releasing the pointer again after Dispose.
      System.GC.SuppressFinalize(this);
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        weak.Release(m_weakPtr);
      }
      finally
      {
        // The field is nulled in finally, so it is cleared even if Release throws.
        m_weakPtr = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // Both branches release the pointer the same way.
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    ~WeakPointerHandle4()
    {
      deleteWeakPointer();
    }
  }
}
