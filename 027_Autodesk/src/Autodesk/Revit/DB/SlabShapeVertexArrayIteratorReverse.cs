/*
 * Keeps a native iterator in an 8-byte heap block. newIterator drops any existing block, allocates
 * a new one, and fills it from a native call on the first 8 bytes of the vertex array container.
 * deleteIterator frees the block and clears the field. The container itself is handed to the base
 * iterator class in the constructor.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  internal partial class SlabShapeVertexArrayIteratorReverse : 
    SlabShapeVertexArrayIterator
  {
    private unsafe NativeIterator* m_pIterator;
    
    internal unsafe SlabShapeVertexArrayIteratorReverse (
      SlabShapeVertexArray pContainer)
      : base (pContainer)
    {
      m_pIterator = null;
    }

    private void Destroy() {}

    private protected override unsafe void newIterator()
    {
      // Dropping the old block first stops a repeated newIterator call from leaving the previous
      // 8-byte allocation without an owner.
      if (hasIterator ())
        deleteIterator ();

      NativeIterator* intPtr = (NativeIterator*) Module1.@new ((ulong) 8);
      bool completed = false;
      NativeIterator* pIterator;
      try
      {
        if (intPtr != null)
        {
          NativeVertexArray* container = this.container();
          *(long*) intPtr = Module1.evie(*(long*) container);
          pIterator = intPtr;
          completed = true;
        }
        else
        {
          pIterator = null;
          completed = true;
        }
      }
      finally
      {
        // The buffer is freed only if an exception skipped both branches before completed was set.
        if (!completed)
          Module1.delete((void*) intPtr);
      }
      // If the allocator returns null, m_pIterator ends up null instead of an exception being
      // thrown.
      this.m_pIterator = pIterator;
    }

    private protected override unsafe void deleteIterator()
    {
      if (this.hasIterator())
      {
        Module1.delete((void*) this.m_pIterator);
        this.m_pIterator = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.Destroy();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
