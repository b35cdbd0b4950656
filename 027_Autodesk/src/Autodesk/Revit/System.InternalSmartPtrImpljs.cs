/*
 * Holds a native weak pointer and releases it through Module1.efna. Dispose(bool) ignores its flag
 * and always calls deleteWeakPointer.
 */
namespace Autodesk.Revit
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
internal partial class WeakPointerWrapper : IDisposable
{
  private unsafe NativeBlock0412* m_weakPtr;
  private unsafe void deleteWeakPointer()
  {
    try
    {
      if ( m_weakPtr != null )
        Module1.efna(m_weakPtr, 1u);
    }
    finally
    {
      // Nulled in finally, so a second Dispose skips efna even when the first call failed.
      m_weakPtr = null;
    }
  }
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    deleteWeakPointer();
  }
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}
}
