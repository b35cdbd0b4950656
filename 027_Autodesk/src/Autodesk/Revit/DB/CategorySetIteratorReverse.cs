using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// C++ reverse iterators for CategorySets.
  /// </summary>
  internal partial class CategorySetIteratorReverse : CategorySetIterator
  {
    /// <summary>
    /// Null until newIterator succeeds, and deleteIterator sets it back to null, so each iterator
    /// is freed only once.
    /// </summary>
    private unsafe Block16Record07* m_pIterator;
    internal CategorySetIteratorReverse(CategorySet pContainer)
      : base(pContainer)
    {
      unsafe
      {
        m_pIterator = null;
      }
    }
    
    /// <summary>
    /// Implement a method that frees the iterator C++ object.
    /// </summary>
    private protected override unsafe void deleteIterator()
    {
      if (hasIterator())
      {
        NativeMethods.delete(m_pIterator);
        m_pIterator = null;
      }
    }
    
    /// <summary>
    /// Implement a method that allocates a new C++ iterator object and
    /// initializes it to point to the beginning of the collection.
    /// </summary>
    private protected override unsafe void newIterator()
    {
      if (hasIterator())
      {
        // The current iterator is freed before a new one is made so a restart does not leak.
        deleteIterator();
      }

      // Takes the same 16-byte allocation as the forward iterator; on a null result m_pIterator
      // stays null.
      Block16Record07* pNewIter = (Block16Record07*)NativeMethods.@new(16UL);
      try
      {
        if (pNewIter != null)
        {
          // The iterator is initialised for a reverse walk, although the summary above says it
          // starts at the beginning.
          NativeMethods.InitReverseIterator((NativeCategorySet*)container(), pNewIter);
          m_pIterator = pNewIter;
        }
        else
        {
          m_pIterator = null;
        }
      }
      catch
      {
        // Frees the block if initialisation throws, then rethrows, leaving m_pIterator unset.
        NativeMethods.delete(pNewIter);
        throw;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseManaged();
        }
        finally
        {
          // In finally so the base cleanup runs even when ReleaseManaged fails.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    private void ReleaseManaged()
    {
    }
  }
}
