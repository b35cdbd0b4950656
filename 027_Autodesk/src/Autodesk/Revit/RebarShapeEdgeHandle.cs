/*
 * Holds a native weak-pointer block for a rebar shape edge. RebarShapeSegment falls back to
 * getValidPtr when it owns no edge, and it disposes this handle when it is disposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit
{
  /// <summary>
  /// Weak reference to a native rebar shape edge.
  /// </summary>
  internal class RebarShapeEdgeHandle : IDisposable
  {
    unsafe NativeBlock0634* m_weakPtr;

    internal unsafe RebarShapeEdge* getValidPtr()
    {
      // The block is checked first; evbq then resolves it, and the resulting edge pointer is
      // checked before it is returned.
      Module1.validateManagedInstance((void*)m_weakPtr);
      RebarShapeEdge* pEdge = (RebarShapeEdge*)Module1.evbq((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance((void*)pEdge);
      return pEdge;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeBlock0634* pWeak = m_weakPtr;
        if (pWeak != null)
        {
          Module1.erho(pWeak, 1u);
        }
      }
      finally
      {
        // The pointer is cleared in finally, so a second Dispose finds null and skips erho.
        m_weakPtr = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
