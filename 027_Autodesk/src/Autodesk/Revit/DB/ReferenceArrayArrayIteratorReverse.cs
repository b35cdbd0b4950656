/*
 * Reverse iterator over a ReferenceArrayArray holding one 8-byte native cursor. newIterator
 * allocates the cursor and stores in it what Module1.evie returns for the container's first word,
 * and deleteIterator releases the cursor. An existing cursor is always freed before a new one
 * replaces it.
 */
namespace Autodesk.Revit.DB
{
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using Native.Layouts;

  /// <summary>
  /// An iterator for the ReferenceArrayArray type.
  /// This class wraps the class ReferenceArrayArray, allowing the user to traverse the collection in a reverse direction.
  /// </summary>
  internal partial class ReferenceArrayArrayIteratorReverse : ReferenceArrayArrayIterator
  {
    internal unsafe ReferenceArrayArrayIteratorReverse(ReferenceArrayArray pContainer) : base(pContainer)
    {
      // Starts with no cursor, so Current throws until newIterator runs.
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
          // Base disposal sits in finally so it runs even if managed cleanup throws.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    private void DisposeManagedResources()
    {
    }

    private protected override unsafe void newIterator()
    {
      if (hasIterator())
      {
        // Without this, reassigning m_pIterator would drop the earlier allocation.
        deleteIterator();
      }
      ForwardCursorE* local1 = (ForwardCursorE*)Module1.@new(8uL);
      bool hasVoidPointerRetLeak = false;
      ForwardCursorE* pIterator;
      try
      {
        if (local1 == null)
        {
          pIterator = null;
          // A null allocation still counts as handled, since there is nothing to free.
          hasVoidPointerRetLeak = true;
        }
        else
        {
          *(long*)local1 = (long)Module1.evie((sbyte*)*(long*)container());
          pIterator = local1;
          hasVoidPointerRetLeak = true;
        }
      }
      finally
      {
        // Only an exception thrown before the flag is set reaches this delete, which releases the
        // half-built cursor.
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
        // Clearing the pointer keeps repeated deleteIterator calls harmless.
        this.m_pIterator = null;
      }
    }

    private unsafe ForwardCursorE* m_pIterator;
  }
}
