/*
 * Walks a TrussTypeSet from last to first element with a native reverse cursor held in a 16-byte
 * block. finalize calls deleteIterator, so Dispose(true) frees the cursor before the base class
 * disposes. Dispose(false) only calls the base.
 */
namespace Autodesk.Revit.DB.Structure
{
  internal partial class TrussTypeSetIteratorReverse : TrussTypeSetIterator
  {
    internal unsafe TrussTypeSetIteratorReverse( TrussTypeSet pContainer ) : base( pContainer )
    {
      m_pIterator = null;
    }

    private unsafe Native.Layouts.Block16Record02* m_pIterator;

    private void finalize()
    {
      // Frees the reverse cursor during explicit disposal so its native block does not outlive the
      // enumerator.
      deleteIterator();
    }

    private protected unsafe override void newIterator()
    {
      if ( hasIterator() )
        deleteIterator();

      // The block is allocated, then NativeSlotAi_rbegin positions a cursor at the container's
      // last element. A null allocation skips rbegin.
      Native.Layouts.Block16Record02* iterator = ( Native.Layouts.Block16Record02* )Module1.@new( ( ulong )16 );
      bool constructed = false;
      try
      {
        if ( iterator != null )
          Module1.NativeSlotAi_rbegin( ( Native.Layouts.NativeSlotAi* )container(), iterator );
        constructed = true;
      }
      finally
      {
        // If rbegin throws, the block is freed before the exception leaves, so nothing leaks.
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
