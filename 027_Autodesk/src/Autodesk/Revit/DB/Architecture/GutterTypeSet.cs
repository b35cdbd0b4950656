/*
 * Holds a pointer to a native set and exposes it as an IEnumerable API object. Each member passes
 * m_pContainer, cast to the native layout, into NativeFunctions: Clear empties its storage,
 * IsEmpty asks whether it holds anything, and enumeration goes through the forward iterator. The
 * wrapper destroys and deletes the native set on release only when auto-destruct is set.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Architecture
{

  public partial class GutterTypeSet : APIObject, IEnumerable
  {
    unsafe Native.NativeGutterTypeSet* m_pContainer;
    bool m_isReadOnly;

    private void finalizeResources()
    {
    }

    protected override unsafe void ReleaseUnmanagedResources()
    {
      if( ( null != m_pContainer ) && getAutoDestruct() )
      {
         Native.NativeGutterTypeSet* pContainer = m_pContainer;
         if( null != pContainer )
         {
           NativeFunctions.DestroyGutterTypeSet( (Native.Layouts.GutterNativeSet*)pContainer );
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
      // The read-only check comes first, so a read-only collection throws before its native
      // storage is touched.
      if( IsReadOnly )
      {
         throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIGutterTypeSet.cpp",26,"Autodesk::Revit::DB::Architecture::GutterTypeSet::Clear"),"Collection is read-only");
      }

      Native.NativeGutterTypeSet* pContainer = m_pContainer;
      if( 0L != *(long*)pContainer )
      {
        NativeFunctions.ClearGutterTypeSetStorage( NativeFunctions.GutterTypeSetStorage( (Native.Layouts.GutterNativeSet*)pContainer ) );
      }
    }

    public virtual unsafe bool IsEmpty
    {
      [return:MarshalAs(UnmanagedType.U1)]get
      {
         return NativeFunctions.IsGutterTypeSetEmpty( (Native.Layouts.GutterNativeSet*)m_pContainer );
      }
    }

    public virtual GutterTypeSetIterator ForwardIterator()
    {
      return new GutterTypeSetIteratorForward( this );
    }

    public virtual GutterTypeSetIterator ReverseIterator()
    {
      return new GutterTypeSetIteratorReverse( this );
    }

    /// <summary>
    /// Returns the forward iterator, so foreach visits items in forward order; ReverseIterator
    /// gives the other direction.
    /// </summary>
    public virtual IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }

    /// <summary>
    /// A pointer taken from here must not be used after ReleaseUnmanagedResources, which nulls the
    /// field and, when auto-destruct was set, deletes the native set.
    /// </summary>
    internal unsafe Native.NativeGutterTypeSet* container()
    {
      return m_pContainer;
    }

    [ HandleProcessCorruptedStateExceptions ]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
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
