using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// Internal use only. Not for public use.
  /// </summary>
  internal partial class NativeWeakPointerOwner : IDisposable
  {
    private unsafe NativeBlock038* m_weakPtr;

    unsafe void deleteWeakPointer()
    {
      // The finally block clears the pointer even if invalidateWP throws, so a repeated Dispose
      // does not touch it again.
      try 
      {
        if (m_weakPtr != null)
        {
          NativeBlock038* pStart;
          pStart = m_weakPtr;
          var result = Module1.invalidateWP(pStart, 1u);
        }
      }
      finally
      {
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Internal use only. Not for public use.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // disposing is ignored, and the same cleanup runs in both cases.
      deleteWeakPointer();
    }

    /// <summary>
    /// Internal use only. Not for public use.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
