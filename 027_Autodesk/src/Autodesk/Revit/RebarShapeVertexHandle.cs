/*
 * Holds a native weak-pointer block for a rebar shape vertex. RebarShapeVertex uses it when it
 * owns no native vertex, and disposal releases the block through erhp.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit
{
  /// <summary>
  /// Weak reference to a native rebar shape vertex.
  /// </summary>
  internal class RebarShapeVertexHandle : IDisposable
  {
    unsafe NativeBlock0653* m_weakPtr;

    internal unsafe global::RebarShapeVertex* getValidPtr()
    {
      // The block is checked before evbq resolves it, and the vertex pointer is checked afterward,
      // so callers get a pointer only once both checks have run.
      Module1.validateManagedInstance((void*)m_weakPtr);
      global::RebarShapeVertex* pVertex = (global::RebarShapeVertex*)Module1.evbq((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance((void*)pVertex);
      return pVertex;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeBlock0653* pWeak = m_weakPtr;
        if (pWeak != null)
        {
          Module1.erhp(pWeak, 1u);
        }
      }
      finally
      {
        // Nulling in finally means a later Dispose skips erhp, even after erhp threw.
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
