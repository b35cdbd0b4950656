/*
 * Holds a native weak pointer and releases it through weak.Release, either when Dispose is called
 * or, if it never is, from the finalizer. Both paths go through deleteWeakPointer, which clears
 * the field afterwards.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// Tracks weak pointer created from an instance of RevitApplication.
  /// </summary>
  partial class ApplicationPointerHandle : IDisposable
  {
    unsafe NativeAppTarget* m_weakPtr;

    public unsafe void Dispose()
    {
      Dispose(true);
      // Stops the finalizer from releasing the pointer a second time after Dispose has released
      // it.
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
        // The field is cleared in finally, so it is null even if Release throws.
        m_weakPtr = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    ~ApplicationPointerHandle()
    {
      deleteWeakPointer();
    }

    internal unsafe RevitApplication* op_MemberSelection()
    {
      return getValidPtr();
    }
  }
}
