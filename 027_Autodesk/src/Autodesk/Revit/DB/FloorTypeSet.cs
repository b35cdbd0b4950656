/*
 * Adapts a native set to an enumerable API object whose members act on the shared m_pContainer
 * pointer. Clear and IsEmpty forward to NativeFunctions, ForwardIterator and ReverseIterator build
 * iterator objects over this wrapper, and GetEnumerator picks the forward one. Disposal with
 * disposing true runs the empty finalizeResources and then base.Dispose(true).
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{

  public partial class FloorTypeSet : APIObject, IEnumerable
  {
    /// <summary>
    /// Cleared to null, together with m_isReadOnly, when unmanaged resources are released.
    /// </summary>
    unsafe Native.NativeBlock03* m_pContainer;
    bool m_isReadOnly;

    private void finalizeResources()
    {
    }

    protected override unsafe void ReleaseUnmanagedResources()
    {
      // With auto-destruct off, the native set is left alone and only the wrapper's fields are
      // reset below.
      if( ( null != m_pContainer ) && getAutoDestruct() )
      {
         Native.NativeBlock03* pContainer = m_pContainer;
         if( null != pContainer )
         {
           NativeFunctions.DestroyFloorTypeSet( (Native.Layouts.NativeFloorSetBase*)pContainer );
           NativeFunctions.delete( (void*)pContainer );
         }
      }

      m_pContainer = null;
      m_isReadOnly = false;
      setAutoDestruct( false );

      base.ReleaseUnmanagedResources();
    }

    public virtual unsafe void Clear()
    {
      if( IsReadOnly )
      {
         throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIFloorTypeSet.cpp",24,"Autodesk::Revit::DB::FloorTypeSet::Clear"),"Collection is read-only");
      }

      Native.NativeBlock03* pContainer = m_pContainer;
      // Reads the container's first word as a 64-bit value; when it is zero the storage call is
      // skipped, so Clear on such a container does nothing.
      if( 0L != *(long*)pContainer )
      {
        NativeFunctions.ClearFloorTypeSetStorage( NativeFunctions.FloorTypeSetStorage( (Native.Layouts.NativeFloorSetBase*)pContainer ) );
      }
    }

    public virtual unsafe bool IsEmpty
    {
      [return:MarshalAs(UnmanagedType.U1)]get
      {
         return NativeFunctions.IsFloorTypeSetEmpty( (Native.Layouts.NativeFloorSetBase*)m_pContainer );
      }
    }

    public virtual FloorTypeSetIterator ForwardIterator()
    {
      return new FloorTypeSetIteratorForward( this );
    }

    public virtual FloorTypeSetIterator ReverseIterator()
    {
      return new FloorTypeSetIteratorReverse( this );
    }

    public virtual IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }

    internal unsafe Native.NativeBlock03* container()
    {
      return m_pContainer;
    }

    [ HandleProcessCorruptedStateExceptions ]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // When disposing is false, only base.Dispose(false) runs and finalizeResources is skipped.
      if( disposing )
      {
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
