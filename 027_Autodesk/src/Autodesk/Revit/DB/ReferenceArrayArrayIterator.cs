/*
 * Abstract base for ReferenceArrayArray iterators. Reading Current and resetting go through
 * abstract hooks (hasIterator, fromIterator, deleteIterator) that each subclass implements over
 * its own native cursor. The protected container() exposes the collection's native list cursor,
 * which subclasses use to seed new cursors.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// An iterator for the ReferenceArrayArray type
  /// </summary>
  public abstract partial class ReferenceArrayArrayIterator : APIObject, IEnumerator
  {
    /// <summary>
    /// Returns the item in the collection that is currently
    /// being pointed to by the iterator.
    /// </summary>
    public virtual object Current
    {
      get
      {
        // Without a live native iterator there is no current item, so the getter throws
        // InvalidOperationException rather than returning null.
        if (hasIterator())
        {
          return fromIterator();
        }
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryReferenceArrayArray.cpp", 26, "Autodesk::Revit::DB::ReferenceArrayArrayIterator::Current::get"), string.Empty);
      }
    }

    /// <summary>
    /// Resets the underlying iterator.
    /// </summary>
    public virtual void Reset()
    {
      // The guard makes Reset a no-op when no iterator exists, and after it Current throws until a
      // new iterator is made.
      if (hasIterator())
      {
        deleteIterator();
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private protected abstract bool hasIterator();

    private protected abstract void newIterator();

    private protected abstract void deleteIterator();

    [return: MarshalAs(UnmanagedType.U1)]
    private protected abstract bool incrementIterator();

    private protected abstract ReferenceArray fromIterator();

    private protected unsafe NativeListCursor* container()
    {
      // Forwards to the collection's internal container(), so subclasses never read the collection
      // field directly.
      return m_pContainer.container();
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
          // Base disposal in finally runs even when managed cleanup fails.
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

    /// <summary>
    /// Managed collection whose native pointer container() returns.
    /// </summary>
    private ReferenceArrayArray m_pContainer;
  }
}
