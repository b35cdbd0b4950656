using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// C++ forward iterators for CategorySets.
  /// </summary>
  internal partial class CategorySetIteratorForward : CategorySetIterator
  {
    /// <summary>
    /// Stays null until newIterator succeeds, and deleteIterator sets it back to null, so a freed
    /// iterator is never freed twice.
    /// </summary>
    private unsafe NativeCategorySet.iterator* m_pIterator;
    internal CategorySetIteratorForward(CategorySet pContainer)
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
        // Setting the pointer to null after deleting lets a later deleteIterator or newIterator
        // find nothing to free.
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
      // The old iterator is freed first so restarting the walk does not leak it.
      if (hasIterator())
      {
        deleteIterator();
      }

      // Allocates 16 bytes for the native iterator; if the allocation returns null, m_pIterator
      // stays null.
      NativeCategorySet.iterator* pNewIter = (NativeCategorySet.iterator*)NativeMethods.@new(16UL);
      try
      {
        if (pNewIter != null)
        {
          NativeMethods.InitForwardIterator((NativeCategorySet*)container(), pNewIter);
          m_pIterator = pNewIter;
        }
        else
        {
          m_pIterator = null;
        }
      }
      catch
      {
        // If initialisation throws, the new block is freed and m_pIterator is left unset, so
        // nothing points at an uninitialised iterator.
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
          // base.Dispose(true) runs in finally, so the base cleanup happens even if ReleaseManaged
          // throws.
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
