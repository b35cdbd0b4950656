/*
 * Base enumerator over a TrussTypeSet that yields TrussType values through IEnumerator. The native
 * cursor is created lazily and owned by subclasses through the abstract hooks, while this class
 * sequences the hooks. On a non-empty set, the first MoveNext creates the cursor and later calls
 * advance it. Reset discards the cursor so enumeration restarts. The TrussType alias selects the
 * type from Autodesk.Revit.Symbols.
 */
namespace Autodesk.Revit.DB.Structure
{
    using TrussType = global::Autodesk.Revit.Symbols.TrussType;
  public abstract partial class TrussTypeSetIterator : APIObject, System.Collections.IEnumerator
  {
    private TrussTypeSet m_pContainer;

    public virtual new object Current
    {
      get
      {
        // With no cursor, meaning before the first MoveNext or after Reset, reading Current throws
        // InvalidOperationException with an empty message.
        if ( hasIterator() )
          return fromIterator();

        throw new Autodesk.Revit.Exceptions.InvalidOperationException( new Autodesk.Revit.Exceptions.FunctionId( @"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APITrussTypeSet.cpp", 26, "Autodesk::Revit::DB::Structure::TrussTypeSetIterator::Current::get" ), string.Empty );
      }
    }

    public virtual new unsafe bool MoveNext()
    {
      // A cursor is created only when none exists and NativeSlotAi_empty reports the container is
      // non-empty. Otherwise the call goes to incrementIterator.
      if ( !hasIterator() && !Module1.NativeSlotAi_empty( ( Native.Layouts.NativeSlotAi* )m_pContainer.container() ) )
      {
        newIterator();
        // The first step reports whether the cursor was created instead of moving it, so the first
        // element is not skipped.
        return hasIterator();
      }

      return incrementIterator();
    }

    public virtual new void Reset()
    {
      if ( hasIterator() )
        deleteIterator();
    }

    private protected abstract bool hasIterator();
    private protected abstract void newIterator();
    private protected abstract void deleteIterator();
    private protected abstract bool incrementIterator();
    private protected abstract TrussType fromIterator();

    private void finalize()
    {
    }

    /// <summary>
    /// Exposes the container's native pointer so subclasses can position their cursors on it.
    /// </summary>
    private protected unsafe Native.NativeBlock20* container()
    {
      return m_pContainer.container();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected override void Dispose( bool disposing )
    {
      if ( disposing )
      {
        try
        {
          finalize();
        }
        finally
        {
          base.Dispose( true );
        }
      }
      else
      {
        base.Dispose( false );
      }
    }
  }
}
