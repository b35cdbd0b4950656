/*
 * Holds a native weak pointer and releases it through Module1.egfz. Both Dispose paths call
 * deleteWeakPointer, since the flag is ignored.
 */
namespace Autodesk.Revit
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
internal partial class WeakRefWrapper : IDisposable
{
  private unsafe NativeBlock0693* m_weakPtr;
  private unsafe void deleteWeakPointer()
  {
    try
    {
      if ( m_weakPtr != null )
        Module1.egfz(m_weakPtr, 1u);
    }
    finally
    {
      // Clearing the field in finally makes later calls skip egfz, even if the first call threw.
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
