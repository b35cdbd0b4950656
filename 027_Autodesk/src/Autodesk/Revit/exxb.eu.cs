/*
 * Keeps a native weak pointer and releases it through deleteWeakPointer. That method passes a
 * non-null pointer to Module1.efmv with 1u and then sets the field to null. Both branches of
 * Dispose(bool) take this same path, and the constructor starts the field at null.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
  internal partial class WeakPointerHolder5 : IDisposable
  {
    #region Private Methods

    private void OnDispose()
    {
      this.deleteWeakPointer();
    }

    private void OnFinalize()
    {
      this.deleteWeakPointer();
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeStruct23* pptr = m_weakPtr;
        if (pptr != null)
        {
          NativeStruct23* pptr_01 = pptr;
          Module1.efmv(pptr_01, 1u);
        };
      }
      finally
      {
        // The field is cleared in finally, so it ends up null even if the native call throws, and
        // any later call skips the release.
        this.m_weakPtr = null;
      };
    }

    #endregion

    #region IDisposable Methods

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.deleteWeakPointer();
      }
      else
      {
        this.deleteWeakPointer();
      };
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion

    #region Weak Pointer Related

    #region Your Inner WeakPointer

    private unsafe NativeStruct23* m_weakPtr;

    internal unsafe WeakPointerHolder5()
    {
      this.m_weakPtr = null;
    }

    #endregion

    #endregion
  }
}
