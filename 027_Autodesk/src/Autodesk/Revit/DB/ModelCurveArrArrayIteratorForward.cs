/*
 * Walks a ModelCurveArrArray from the front using a single 8-byte native iterator. newIterator
 * discards any current iterator, allocates 8 bytes and copies the container's first 8 bytes into
 * them. This is the same base address the indexer adds index offsets to. deleteIterator frees the
 * block. Unlike the reverse class, disposal here also deletes the iterator before the base class
 * runs.
 */
using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <internal/>
  internal partial class ModelCurveArrArrayIteratorForward : Autodesk.Revit.DB.ModelCurveArrArrayIterator
  {
    /// <summary>
    /// The iterator
    /// </summary>
    private unsafe global::Native.Std70.NativeForwardIterator5* m_pIterator;
    internal unsafe ModelCurveArrArrayIteratorForward(Autodesk.Revit.DB.ModelCurveArrArray pContainer)
      : 
      base(pContainer)
    {
      // No iterator exists until MoveNext first asks for one.
      m_pIterator = null;
    }
    /// <summary>
    /// Creates a new iterator.
    /// </summary>
    private protected override unsafe void newIterator()
    {
      if (hasIterator())
      {
        // An existing iterator is freed before a new one is made, so restarts do not leak.
        deleteIterator();
      }

      global::Native.Std70.NativeForwardIterator5* newIter = (global::Native.Std70.NativeForwardIterator5*)global::Module1.@new(8UL);
      bool constructed = false;
      global::Native.Std70.NativeForwardIterator5* result;
      try
      {
        if ((newIter != null))
        {
          // The starting position is the container's first 8-byte word, copied as-is.
          global::NativeModelCurveArrArrayContainer* cont = this.container();
          *((long*)newIter) = *((long*)cont);
          result = newIter;
        }
        else
        {
          result = null;
        }

        // Reached only when the copy succeeds; otherwise the finally block deletes the new block.
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          global::Module1.delete((void*)newIter);
        }
      }

      // A failed allocation leaves the field null.
      m_pIterator = result;
    }
    /// <summary>
    /// Deletes the native iterator
    /// </summary>
    private protected override unsafe void deleteIterator()
    {
      if (hasIterator())
      {
        global::Module1.delete((void*)m_pIterator);
        m_pIterator = null;
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          // Freeing the iterator sits in the try part, so base.Dispose in the finally block still
          // runs if the delete throws.
          deleteIterator();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
  }
}
