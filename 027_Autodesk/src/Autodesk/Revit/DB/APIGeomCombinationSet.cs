/*
 * Exposes a native container of GeomCombination objects as a .NET enumerable collection. The set
 * holds the raw container pointer, and each iterator reads it through container() and allocates
 * its own native cursor for forward or reverse traversal. Cursors are created on demand by
 * MoveNext and released by Reset or deleteIterator. ReleaseUnmanagedResources frees the container
 * only when the wrapper is marked for auto-destruct.
 */
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  public class GeomCombinationSet : APIObject, System.Collections.IEnumerable
  {
    private unsafe GeomCombinationContainer* m_pContainer;
    private bool m_isReadOnly;

    /// <summary>
    /// Without auto-destruct the native container is left alone and only the pointer is dropped.
    /// Clearing the flag and fields at the end keeps a repeated release from destroying the
    /// container twice.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      if ( m_pContainer != null && getAutoDestruct() )
      {
        GeomCombinationContainer* pContainer = m_pContainer;
        if ( pContainer != null )
        {
          NativeModule.DestroyGeomCombinationContainer( (NativeSlotH*)pContainer );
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
      // A read-only set refuses to clear and throws before any native memory is read.
      if ( IsReadOnly )
        throw new Autodesk.Revit.Exceptions.InvalidOperationException( new Autodesk.Revit.Exceptions.FunctionId( "d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIGeomCombinationSet.cpp", 25, "Autodesk::Revit::DB::GeomCombinationSet::Clear" ), "Collection is read-only" );
      // The tree is cleared only if the container's leading 8-byte word is non-zero.
      if ( *(long*)m_pContainer != 0L )
        NativeModule.ClearGeomCombinationTree( NativeModule.GetGeomCombinationTree( (NativeSlotH*)m_pContainer ) );
    }

    public virtual unsafe bool IsEmpty
    {
      get
      {
        return NativeModule.IsGeomCombinationContainerEmpty( (NativeSlotH*)m_pContainer );
      }
    }

    public virtual GeomCombinationSetIterator ForwardIterator()
    {
      GeomCombinationSetIteratorForward it = new GeomCombinationSetIteratorForward( this );
      return it;
    }

    /// <summary>
    /// The reverse iterator is only reachable through this method, since GetEnumerator always picks
    /// the forward one.
    /// </summary>
    public virtual GeomCombinationSetIterator ReverseIterator()
    {
      GeomCombinationSetIteratorReverse it = new GeomCombinationSetIteratorReverse( this );
      return it;
    }

    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }

    internal unsafe GeomCombinationContainer* container()
    {
      return m_pContainer;
    }
  }

  /// <summary>
  /// The concrete subclass supplies the native cursor through the abstract hooks, and this base
  /// maps them onto MoveNext, Reset and Current.
  /// </summary>
  public abstract class GeomCombinationSetIterator : APIObject, System.Collections.IEnumerator
  {
    private GeomCombinationSet m_pContainer;

    internal GeomCombinationSetIterator(GeomCombinationSet pContainer)
    {
      m_pContainer = pContainer;
    }

    private protected abstract bool hasIterator();
    private protected abstract void newIterator();
    private protected abstract void deleteIterator();
    private protected abstract bool incrementIterator();
    private protected abstract GeomCombination fromIterator();

    public virtual void Reset()
    {
      if ( hasIterator() )
        deleteIterator();
    }

    /// <summary>
    /// The first call on a non-empty set with no cursor creates one and reports success by
    /// hasIterator; any later call, and any call while the set is empty, is passed to
    /// incrementIterator. With three combinations, call one builds the cursor and calls two to four
    /// advance it.
    /// </summary>
    public virtual unsafe bool MoveNext()
    {
      if ( ! hasIterator() && ! NativeModule.IsGeomCombinationContainerEmpty( (NativeSlotH*)m_pContainer.container() ) )
      {
        newIterator();
        return hasIterator();
      }
      else
        return incrementIterator();
    }

    /// <summary>
    /// Current has no value until a cursor exists, so reading it then raises
    /// InvalidOperationException.
    /// </summary>
    public virtual object Current
    {
      get
      {
        if ( hasIterator() )
          return fromIterator();
        else
          throw new Autodesk.Revit.Exceptions.InvalidOperationException( new Autodesk.Revit.Exceptions.FunctionId( "d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIGeomCombinationSet.cpp", 25, "Autodesk::Revit::DB::GeomCombinationSetIterator::Current::get" ), string.Empty );
      }
    }

    private protected unsafe GeomCombinationContainer* container()
    {
      return m_pContainer.container();
    }
  }

  internal partial class GeomCombinationSetIteratorForward : GeomCombinationSetIterator
  {
    private unsafe NativeSlotH.iterator* m_pIterator;

    internal unsafe GeomCombinationSetIteratorForward(GeomCombinationSet pContainer)
      : base( pContainer )
    {
      m_pIterator = null;
    }

    /// <summary>
    /// Allocates the cursor block and positions it with GeomCombinationContainerBegin. The
    /// constructed flag lets the finally free the block only when Begin throws; m_pIterator is
    /// assigned after the try, so a failure leaves it null rather than pointing at freed memory.
    /// </summary>
    private protected override unsafe void newIterator()
    {
      if ( hasIterator() )
        deleteIterator();

      NativeSlotH.iterator* pIterator = (NativeSlotH.iterator*)NativeModule.@new( 16ul );
      bool constructed = false;
      try
      {
        if ( pIterator != null )
          NativeModule.GeomCombinationContainerBegin( (NativeSlotH*)container(), pIterator );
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
    /// Freeing and nulling together keep hasIterator-based checks consistent with the released
    /// memory.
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

  internal partial class GeomCombinationSetIteratorReverse : GeomCombinationSetIterator
  {
    private unsafe SizedBlock16_25* m_pIterator;

    internal unsafe GeomCombinationSetIteratorReverse(GeomCombinationSet pContainer)
      : base( pContainer )
    {
      m_pIterator = null;
    }

    /// <summary>
    /// Same allocate, position and clean-up sequence as the forward cursor, using
    /// GeomCombinationContainerReverseBegin.
    /// </summary>
    private protected override unsafe void newIterator()
    {
      if ( hasIterator() )
        deleteIterator();

      SizedBlock16_25* pIterator = (SizedBlock16_25*)NativeModule.@new( 16ul );
      bool constructed = false;
      try
      {
        if ( pIterator != null )
          NativeModule.GeomCombinationContainerReverseBegin( (NativeSlotH*)container(), pIterator );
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
