/*
 * Keeps a native weak pointer of another struct type. deleteWeakPointer hands a non-null pointer
 * to Module1.efmw with 1u, and Dispose(bool) calls it whether or not disposing is true.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
  internal partial class WeakPointerGuard2 : IDisposable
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
        NativeStruct65* pptr = m_weakPtr;
        if (pptr != null)
        {
          NativeStruct65* pptr_01 = pptr;
          Module1.efmw(pptr_01, 1u);
        };
      }
      finally
      {
        // Nulling the field here, even on failure, makes repeated Dispose calls skip the native
        // release.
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
      // This keeps the runtime from finalizing the object after an explicit Dispose has already
      // released the pointer.
      GC.SuppressFinalize(this);
    }

    #endregion

    #region Weak Pointer Related

    #region Your Inner WeakPointer

    private unsafe NativeStruct65* m_weakPtr;

    #endregion

    #endregion
  }
}
