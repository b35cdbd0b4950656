/*
 * Wraps a native container of curtain grids as a .NET enumerable collection. The set keeps a raw
 * container pointer, and its iterators reach that pointer back through container() while each
 * keeps its own natively allocated cursor, forward or reverse. An iterator builds its cursor
 * lazily on the first MoveNext, and Reset frees it so the next MoveNext starts over. The container
 * itself is destroyed only by a wrapper flagged for auto-destruct.
 */
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  public class CurtainGridSet : APIObject, System.Collections.IEnumerable
  {
    private unsafe CurtainGridContainer* m_pContainer;
    private bool m_isReadOnly;

    /// <summary>
    /// Native contents are destroyed and the block freed only when auto-destruct is set; otherwise
    /// the container is merely forgotten. Fields and the flag are reset afterwards so a second call
    /// touches no native memory.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      if ( m_pContainer != null && getAutoDestruct() )
      {
        CurtainGridContainer* pContainer = m_pContainer;
        if ( pContainer != null )
        {
          NativeModule.DestroyCurtainGridContainer( (NativeSlotK*)pContainer );
          NativeModule.delete( pContainer );
        }
      }
      m_pContainer = null;
      m_isReadOnly = false;
      setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }

    public virtual unsafe void Clear()
    {
      if ( IsReadOnly )
        throw new Autodesk.Revit.Exceptions.InvalidOperationException( new Autodesk.Revit.Exceptions.FunctionId( "d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICurtainGridSet.cpp", 23, "Autodesk::Revit::DB::CurtainGridSet::Clear" ), "Collection is read-only" );
      // Clearing runs only when the first 8-byte word of the container is non-zero; a zero word
      // makes Clear a no-op.
      if ( *(long*)m_pContainer != 0L )
        NativeModule.ClearCurtainGridTree( NativeModule.GetCurtainGridTree( (NativeSlotK*)m_pContainer ) );
    }

    public virtual unsafe bool IsEmpty
    {
      get
      {
        return NativeModule.IsCurtainGridContainerEmpty( (NativeSlotK*)m_pContainer );
      }
    }

    /// <summary>
    /// Each call returns a fresh iterator with no cursor yet, bound to this set.
    /// </summary>
    public virtual CurtainGridSetIterator ForwardIterator()
    {
      CurtainGridSetIteratorForward it = new CurtainGridSetIteratorForward( this );
      return it;
    }

    public virtual CurtainGridSetIterator ReverseIterator()
    {
      CurtainGridSetIteratorReverse it = new CurtainGridSetIteratorReverse( this );
      return it;
    }

    /// <summary>
    /// foreach walks the set in forward order.
    /// </summary>
    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }

    internal unsafe CurtainGridContainer* container()
    {
      return m_pContainer;
    }
  }

  /// <summary>
  /// The subclass owns the cursor, and this class turns the five hooks into IEnumerator behaviour.
  /// </summary>
  public abstract class CurtainGridSetIterator : APIObject, System.Collections.IEnumerator
  {
    private CurtainGridSet m_pContainer;

    internal CurtainGridSetIterator(CurtainGridSet pContainer)
    {
      m_pContainer = pContainer;
    }

    private protected abstract bool hasIterator();
    private protected abstract void newIterator();
    private protected abstract void deleteIterator();
    private protected abstract bool incrementIterator();
    private protected abstract CurtainGrid fromIterator();

    public virtual void Reset()
    {
      if ( hasIterator() )
        deleteIterator();
    }

    /// <summary>
    /// The cursor is built only when none exists and the container is non-empty, and the result is
    /// whether that worked; every other call, including every call on an empty set, goes to
    /// incrementIterator. For a set of two grids, the first call creates the cursor and the second
    /// and third go to incrementIterator.
    /// </summary>
    public virtual unsafe bool MoveNext()
    {
      if ( ! hasIterator() && ! NativeModule.IsCurtainGridContainerEmpty( (NativeSlotK*)m_pContainer.container() ) )
      {
        newIterator();
        return hasIterator();
      }
      else
        return incrementIterator();
    }

    /// <summary>
    /// Throws InvalidOperationException whenever hasIterator reports no cursor.
    /// </summary>
    public virtual object Current
    {
      get
      {
        if ( hasIterator() )
          return fromIterator();
        else
          throw new Autodesk.Revit.Exceptions.InvalidOperationException( new Autodesk.Revit.Exceptions.FunctionId( "d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICurtainGridSet.cpp", 23, "Autodesk::Revit::DB::CurtainGridSetIterator::Current::get" ), string.Empty );
      }
    }

    private protected unsafe CurtainGridContainer* container()
    {
      return m_pContainer.container();
    }
  }

  internal partial class CurtainGridSetIteratorForward : CurtainGridSetIterator
  {
    private unsafe NativeSlotK.iterator* m_pIterator;

    internal unsafe CurtainGridSetIteratorForward(CurtainGridSet pContainer)
      : base( pContainer )
    {
      m_pIterator = null;
    }

    /// <summary>
    /// Any old cursor is freed first, then a native block is allocated and positioned by
    /// CurtainGridContainerBegin. If Begin throws, the finally frees the block and m_pIterator
    /// stays null, since the old cursor is already gone.
    /// </summary>
    private protected override unsafe void newIterator()
    {
      if ( hasIterator() )
        deleteIterator();

      NativeSlotK.iterator* pIterator = (NativeSlotK.iterator*)NativeModule.@new( 16ul );
      bool constructed = false;
      try
      {
        if ( pIterator != null )
          NativeModule.CurtainGridContainerBegin( (NativeSlotK*)container(), pIterator );
        constructed = true;
      }
      finally
      {
        if ( ! constructed )
          NativeModule.delete( pIterator );
      }
      m_pIterator = pIterator;
    }

    /// <summary>
    /// Nulling the pointer makes a repeated call or a Reset do nothing.
    /// </summary>
    private protected override unsafe void deleteIterator()
    {
      if ( hasIterator() )
      {
        NativeModule.delete( m_pIterator );
        m_pIterator = null;
      }
    }
  }

  internal partial class CurtainGridSetIteratorReverse : CurtainGridSetIterator
  {
    private unsafe Block16Record10* m_pIterator;

    internal unsafe CurtainGridSetIteratorReverse(CurtainGridSet pContainer)
      : base( pContainer )
    {
      m_pIterator = null;
    }

    /// <summary>
    /// Follows the forward cursor's pattern but positions the block with
    /// CurtainGridContainerReverseBegin.
    /// </summary>
    private protected override unsafe void newIterator()
    {
      if ( hasIterator() )
        deleteIterator();

      Block16Record10* pIterator = (Block16Record10*)NativeModule.@new( 16ul );
      bool constructed = false;
      try
      {
        if ( pIterator != null )
          NativeModule.CurtainGridContainerReverseBegin( (NativeSlotK*)container(), pIterator );
        constructed = true;
      }
      finally
      {
        if ( ! constructed )
          NativeModule.delete( pIterator );
      }
      m_pIterator = pIterator;
    }

    private protected override unsafe void deleteIterator()
    {
      if ( hasIterator() )
      {
        NativeModule.delete( m_pIterator );
        m_pIterator = null;
      }
    }
  }
}
