/*
 * Gives API callers an enumerable view of a native set reached through m_pContainer. Every
 * operation forwards that pointer to NativeFunctions, and the iterator objects receive this
 * wrapper rather than the pointer. Release deletes the native set only with auto-destruct set and
 * then clears the pointer, the auto-destruct flag and the read-only flag, so later releases find
 * the pointer null and skip deletion.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{

  public partial class GridTypeSet : APIObject, IEnumerable
  {
    unsafe Native.NativeBlock05* m_pContainer;
    bool m_isReadOnly;

    private void finalizeResources()
    {
    }

    protected override unsafe void ReleaseUnmanagedResources()
    {
      if( ( null != m_pContainer ) && getAutoDestruct() )
      {
         Native.NativeBlock05* pContainer = m_pContainer;
         if( null != pContainer )
         {
           // DestroyGridTypeSet must run before delete, because delete releases the memory the set
           // lives in.
           NativeFunctions.DestroyGridTypeSet( (Native.Layouts.NativeGridSetBase*)pContainer );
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
      // Throws InvalidOperationException with the message "Collection is read-only" when
      // IsReadOnly holds; no native call is made in that case.
      if( IsReadOnly )
      {
         throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIGridTypeSet.cpp",24,"Autodesk::Revit::DB::GridTypeSet::Clear"),"Collection is read-only");
      }

      Native.NativeBlock05* pContainer = m_pContainer;
      if( 0L != *(long*)pContainer )
      {
        NativeFunctions.ClearGridTypeSetStorage( NativeFunctions.GridTypeSetStorage( (Native.Layouts.NativeGridSetBase*)pContainer ) );
      }
    }

    public virtual unsafe bool IsEmpty
    {
      [return:MarshalAs(UnmanagedType.U1)]get
      {
         return NativeFunctions.IsGridTypeSetEmpty( (Native.Layouts.NativeGridSetBase*)m_pContainer );
      }
    }

    /// <summary>
    /// Each call returns a new iterator object bound to this set.
    /// </summary>
    public virtual GridTypeSetIterator ForwardIterator()
    {
      return new GridTypeSetIteratorForward( this );
    }

    public virtual GridTypeSetIterator ReverseIterator()
    {
      return new GridTypeSetIteratorReverse( this );
    }

    public virtual IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }

    internal unsafe Native.NativeBlock05* container()
    {
      return m_pContainer;
    }

    [ HandleProcessCorruptedStateExceptions ]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if( disposing )
      {
         // The finally block makes sure base.Dispose(true) runs even if finalizeResources throws,
         // and the return prevents a second base call with false.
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
