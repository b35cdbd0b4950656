/*
 * Wraps a natively held set behind an enumerable API object. Clear, IsEmpty and the iterators all
 * work through the shared m_pContainer pointer by way of NativeFunctions calls, and foreach uses
 * the forward iterator. ReleaseUnmanagedResources destroys and deletes the native set only when
 * auto-destruct is set, then detaches the pointer in every case.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Architecture
{

  public partial class FasciaTypeSet : APIObject, IEnumerable
  {
    unsafe Native.NativeFasciaTypeSet* m_pContainer;
    bool m_isReadOnly;

    private void finalizeResources()
    {
    }

    protected override unsafe void ReleaseUnmanagedResources()
    {
      // The set is torn down before its memory is deleted; in the reverse order, teardown would
      // run on freed memory.
      if( ( null != m_pContainer ) && getAutoDestruct() )
      {
         Native.NativeFasciaTypeSet* pContainer = m_pContainer;
         if( null != pContainer )
         {
           NativeFunctions.DestroyFasciaTypeSet( (Native.Layouts.NativeFasciaSetBase*)pContainer );
           NativeFunctions.delete( (void*)pContainer );
         }
      }

      // After this reset, a second release sees a null pointer and skips destruction, so the set
      // is not deleted twice.
      m_pContainer = null;
      m_isReadOnly = false;
      setAutoDestruct( false );

      base.ReleaseUnmanagedResources();
    }

    public virtual unsafe void Clear()
    {
      if( IsReadOnly )
      {
         throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIFasciaTypeSet.cpp",26,"Autodesk::Revit::DB::Architecture::FasciaTypeSet::Clear"),"Collection is read-only");
      }

      Native.NativeFasciaTypeSet* pContainer = m_pContainer;
      // Storage is cleared only when the first 8 bytes at the container are non-zero; otherwise
      // Clear does nothing.
      if( 0L != *(long*)pContainer )
      {
        NativeFunctions.ClearFasciaTypeSetStorage( NativeFunctions.FasciaTypeSetStorage( (Native.Layouts.NativeFasciaSetBase*)pContainer ) );
      }
    }

    public virtual unsafe bool IsEmpty
    {
      [return:MarshalAs(UnmanagedType.U1)]get
      {
         return NativeFunctions.IsFasciaTypeSetEmpty( (Native.Layouts.NativeFasciaSetBase*)m_pContainer );
      }
    }

    public virtual FasciaTypeSetIterator ForwardIterator()
    {
      return new FasciaTypeSetIteratorForward( this );
    }

    public virtual FasciaTypeSetIterator ReverseIterator()
    {
      return new FasciaTypeSetIteratorReverse( this );
    }

    public virtual IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }

    internal unsafe Native.NativeFasciaTypeSet* container()
    {
      return m_pContainer;
    }

    [ HandleProcessCorruptedStateExceptions ]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if( disposing )
      {
         // The return inside try keeps control from reaching base.Dispose(false), while finally
         // still runs base.Dispose(true) even if finalizeResources throws.
         try
         {
           finalizeResources();
           return;
         }
         finally
         {
            base.Dispose( true );
         }
      }

      base.Dispose( false );
    }
  }
}
