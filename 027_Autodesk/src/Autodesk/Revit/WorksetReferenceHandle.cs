/*
 * Holds one native weak pointer for a workset reference and frees it at most once, through Dispose
 * or the finalizer.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
  /// <exclude/>
  partial class WorksetReferenceHandle : IDisposable
  {
    private unsafe NativeBlock114* m_weakPtr;

  #region Destroy

    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeBlock114* pWp = m_weakPtr;
        if (pWp != null)
        {
          Module1.cqrs(pWp, 1);
        }
      }
      finally
      {
        // Clearing the field in finally means a repeated Dispose skips the native call, even if
        // Module1.cqrs threw the first time.
        m_weakPtr = null;
      }

    }
    /// <exclude/>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // Both paths release the same way, since the native pointer is the only thing held.
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    /// <summary>
    /// Releases all resources used by the object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    /// <exclude/>
    ~WorksetReferenceHandle() { Dispose(false); }
  #endregion Destroy
  }

}
