/*
 * Walks a TrussTypeSet from first to last element with a native forward cursor held in a 16-byte
 * block. Unlike the empty finalize of the base, finalize here calls deleteIterator. As a result,
 * Dispose(true) frees the cursor before base disposal, while Dispose(false) leaves it alone.
 */
namespace Autodesk.Revit.DB.Structure
{
  internal partial class TrussTypeSetIteratorForward : TrussTypeSetIterator
  {
    internal unsafe TrussTypeSetIteratorForward( TrussTypeSet pContainer ) : base( pContainer )
    {
      m_pIterator = null;
    }

    private unsafe Native.Layouts.NativeSlotAi.iterator* m_pIterator;

    private void finalize()
    {
      // Releasing the cursor here ties its lifetime to explicit disposal of the enumerator.
      deleteIterator();
    }

    private protected unsafe override void newIterator()
    {
      if ( hasIterator() )
        deleteIterator();

      // Allocates 16 bytes, and NativeSlotAi_begin places a cursor at the container's first
      // element. The call is skipped if the allocation returned null.
      Native.Layouts.NativeSlotAi.iterator* iterator = ( Native.Layouts.NativeSlotAi.iterator* )Module1.@new( ( ulong )16 );
      bool constructed = false;
      try
      {
        if ( iterator != null )
          Module1.NativeSlotAi_begin( ( Native.Layouts.NativeSlotAi* )container(), iterator );
        constructed = true;
      }
      finally
      {
        // The block is deleted only if begin threw. Otherwise ownership moves to m_pIterator.
        if ( !constructed )
          Module1.delete( iterator );
      }

      m_pIterator = iterator;
    }

    private protected unsafe override void deleteIterator()
    {
      if ( hasIterator() )
      {
        Module1.delete( m_pIterator );
        m_pIterator = null;
      }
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
