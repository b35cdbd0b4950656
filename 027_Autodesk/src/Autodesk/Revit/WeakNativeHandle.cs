using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// The API class that owns and manage the curve utilities.
  /// </summary>
  internal class WeakNativeHandle : IDisposable
  {
    /// <summary>
    /// A weak pointer object to native curve utility class.
    /// </summary>
    private unsafe NativeStruct19* m_weakPtr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The same release runs whether disposing is true or false.
      deleteWeakPointer();
    }
    
    public void Dispose()
    {
      Dispose(true);
      // The release is done already, so finalization is suppressed.
      System.GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Delete the weak pointer.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeStruct19* pWeakPtr = m_weakPtr;
        if (pWeakPtr != null)
        {
          NativeMethods.ReleaseWeakProxy(pWeakPtr, 1u);
        }
      }
      finally
      {
        // Cleared in finally so the handle is never released twice, even when ReleaseWeakProxy
        // throws.
        m_weakPtr = null;
      }
    }
    internal unsafe global::CurveAPIUtils* getValidPtr()
    {
      // The handle is checked before acquiring, and the acquired pointer is checked again, so the
      // native object may have gone even when the handle is set.
      NativeMethods.validateManagedInstance(m_weakPtr);
      global::CurveAPIUtils* pCurveUtils = (global::CurveAPIUtils*)NativeMethods.AcquireSharedPointer((ProxyLink*)m_weakPtr);
      NativeMethods.validateNativeInstance(pCurveUtils);

      return pCurveUtils;
    }
  }
}
