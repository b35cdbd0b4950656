/*
 * Forward iterator over a ReferenceArrayArray that owns one heap-allocated 8-byte native cursor.
 * newIterator allocates the cursor and seeds it from the container's first word, deleteIterator
 * frees it, and Dispose frees it on both the explicit and the finalizer path.
 */
namespace Autodesk.Revit.DB
{
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using Native.Std70;

  /// <summary>
  /// An iterator for the ReferenceArrayArray type.
  /// This class wraps the class ReferenceArrayArray, allowing the user to traverse the collection in a forward direction.
  /// </summary>
  internal partial class ReferenceArrayArrayIteratorForward : ReferenceArrayArrayIterator
  {
    internal unsafe ReferenceArrayArrayIteratorForward(ReferenceArrayArray pContainer) : base(pContainer)
    {
      // No cursor exists until newIterator runs, so Current throws until then.
      m_pIterator = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
    {
      if (isDisposing)
      {
        try
        {
          DisposeManagedResources();
        }
        finally
        {
          // Freeing the cursor before base disposal releases native memory on both paths,
          // including finalization (isDisposing false).
          deleteIterator();
          base.Dispose(true);
        }
      }
      else
      {
        deleteIterator();
        base.Dispose(false);
      }
    }

    private void DisposeManagedResources()
    {
    }

    private protected override unsafe void newIterator()
    {
      // Freeing any existing cursor first keeps its allocation from being lost when it is
      // replaced.
      if (hasIterator())
      {
        deleteIterator();
      }
      NativeForwardIteration* local1 = (NativeForwardIteration*)Module1.@new(8uL);
      // Stays false only if an exception occurs before ownership of local1 passes to pIterator,
      // and then the finally block frees local1.
      bool hasVoidPointerRetLeak = false;
      NativeForwardIteration* pIterator;
      try
      {
        if (local1 == null)
        {
          pIterator = null;
          hasVoidPointerRetLeak = true;
        }
        else
        {
          // The new cursor receives a copy of the first 8-byte word of the native container.
          NativeListCursor* local2 = container();
          *(long*)local1 = *(long*)local2;
          pIterator = local1;
          hasVoidPointerRetLeak = true;
        }
      }
      finally
      {
        if (!hasVoidPointerRetLeak)
        {
          Module1.delete((void*)local1);
        }
      }
      this.m_pIterator = pIterator;
    }

    private protected override unsafe void deleteIterator()
    {
      if (hasIterator())
      {
        Module1.delete((void*)this.m_pIterator);
        // Nulling after delete makes later calls skip the hasIterator branch, so the cursor is
        // never freed twice.
        this.m_pIterator = null;
      }
    }

    private unsafe NativeForwardIteration* m_pIterator;
  }
}
