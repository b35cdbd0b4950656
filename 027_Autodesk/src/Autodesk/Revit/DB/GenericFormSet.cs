/*
 * Presents a native container of generic forms as a managed, enumerable collection. The set keeps
 * a raw container pointer, a read-only flag and an ownership flag (getAutoDestruct) that decides
 * whether releasing the set also destroys the container. Clear and IsEmpty call Module1 functions
 * on that pointer. Forward and reverse iterators receive this set and read the native container
 * through container(), so the set must stay alive while they are used. foreach enumeration goes
 * through the forward iterator.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB.Structure;
using System.Reflection;

using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents the collection of GenericForm.
  /// </summary>
  /// <seealso cref="Autodesk.Revit.DB.GenericForm">GenericForm</seealso>
  public partial class GenericFormSet : Autodesk.Revit.DB.APIObject, global::System.Collections.IEnumerable
  {
    /// <summary>
    /// Pointer to the unmanaged object
    /// </summary>
    private unsafe global::Native.NativeBlock04* m_pContainer;
    /// <summary>
    /// Whether the collection is read only
    /// </summary>
    private bool m_isReadOnly;
    /// <summary>
    /// Releases unmanaged resources allocated by this instance.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      // The container is destroyed only when this instance owns it; a set that does not own its
      // container just forgets the pointer.
      if (((m_pContainer != null) && getAutoDestruct()))
      {
        global::Native.NativeBlock04* native_container = m_pContainer;
        {
          if ((native_container != null))
          {
            // dqgc is applied to the container before delete frees the block, so this order must
            // be kept.
            global::Module1.dqgc((global::Native.Layouts.NativeFormSetList*)native_container);
            global::Module1.delete((void*)native_container);
          }
        }
      }

      // These resets always run, so a second call finds a null pointer and ownership off and frees
      // nothing.
      m_pContainer = null;
      m_isReadOnly = false;
      setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }
    public virtual unsafe void Clear()
    {
      // A read-only set throws InvalidOperationException and leaves the container unchanged.
      if (IsReadOnly)
      {
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APIGenericFormSet.cpp", 25, @"Autodesk::Revit::DB::GenericFormSet::Clear"), "Collection is read-only");
      }

      global::Native.NativeBlock04* native_container = m_pContainer;
      // Clear first reads the container's first 8 bytes and does nothing when they are zero. Only
      // a non-zero value leads to drgv being applied to drgl's result.
      if (*((long*)native_container) != 0L)
      {
        global::Module1.drgv(global::Module1.drgl((global::Native.Layouts.NativeFormSetList*)native_container));
      }
    }
    public virtual unsafe bool IsEmpty
    {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // Emptiness is answered entirely by Module1.dqfx on the native container.
        return global::Module1.dqfx((global::Native.Layouts.NativeFormSetList*)m_pContainer);
      }
    }
    public virtual Autodesk.Revit.DB.GenericFormSetIterator ForwardIterator()
    {
      return new Autodesk.Revit.DB.GenericFormSetIteratorForward(this);
    }
    public virtual Autodesk.Revit.DB.GenericFormSetIterator ReverseIterator()
    {
      return new Autodesk.Revit.DB.GenericFormSetIteratorReverse(this);
    }
    public virtual global::System.Collections.IEnumerator GetEnumerator()
    {
      // foreach walks the set from front to back because the forward iterator is used.
      return ForwardIterator();
    }
    /// <summary>
    /// The owned pointer to the native container
    /// </summary>
    internal unsafe global::Native.NativeBlock04* container()
    {
      // Returns the pointer the iterators use, which is null after release.
      return m_pContainer;
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
        }
        finally
        {
          // base.Dispose runs in a finally block, so on .NET Framework it cannot be interrupted by
          // a thread abort.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
  }
}
