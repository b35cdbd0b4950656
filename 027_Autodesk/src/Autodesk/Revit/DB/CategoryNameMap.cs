/*
 * Wraps a native container of category data and enumerates it through forward or reverse iterator
 * objects, which receive the map itself and reach the native data through container().
 * GetEnumerator hands out the forward iterator, so foreach walks the map in forward order. Release
 * frees the container only when auto-destruct is on, then resets the pointer, the read-only flag
 * and auto-destruct, so a later release skips the native free. Clear throws when the map is
 * read-only; otherwise it passes the container to native code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Utility;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a mapping between Category IDs and Category Names.
  /// </summary>
  public partial class CategoryNameMap : APIObject, System.Collections.IEnumerable
  {
    private unsafe NativePebble* m_pContainer;
    private bool m_isReadOnly;
    
    private void Destroy ()
    {
    }

    protected override unsafe void ReleaseUnmanagedResources()
    {
      // Both the pointer and getAutoDestruct() must hold, so a map that does not own its container
      // leaves the native object alive and only drops its reference to it.
      if (m_pContainer != null && getAutoDestruct())
      {
        NativePebble* container = m_pContainer;
        if (container != null)
        {
          Module1.dpwz((NativeCategoryData*) container);
          Module1.delete((void*) container);
        }
      }
      m_pContainer = null;
      m_isReadOnly = false;
      setAutoDestruct (false);
      base.ReleaseUnmanagedResources();
    }

    /// <summary>
    /// Clears mapping objects IDs and Names from CategoryNameMap.
    /// </summary>
    public virtual unsafe void Clear()
    {
      if (IsReadOnly)
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICategoryNameMap.cpp", 25, "Autodesk::Revit::DB::CategoryNameMap::Clear"), "Collection is read-only");
      NativePebble* container = m_pContainer;
      // The first 8 bytes of the container are read as a long, and when that value is zero Clear
      // returns without making the native calls.
      if (*(long*) container == 0L)
        return;
      Module1.dqyf(Module1.dqxu((NativeCategoryData*) container));
    }

    /// <summary>
    /// To check whether the CategoryNameMap contains something.
    /// </summary>
    public virtual unsafe bool IsEmpty
    {
      [return: MarshalAs(UnmanagedType.U1)] get => Module1.dpwu((NativeCategoryData*) this.m_pContainer);
    }

    public virtual CategoryNameMapIterator ForwardIterator() => 
      new CategoryNameMapIteratorForward(this);

    public virtual CategoryNameMapIterator ReverseIterator() => 
      new CategoryNameMapIteratorReverse(this);

    public virtual System.Collections.IEnumerator GetEnumerator() => 
      this.ForwardIterator();

    internal unsafe NativePebble* container() => this.m_pContainer;

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.Destroy();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
