/*
 * Exposes a native group container as a managed, enumerable set. The set keeps a raw container
 * pointer, a read-only flag and an ownership flag read through getAutoDestruct.
 * ReleaseUnmanagedResources destroys the container only when this instance owns it.
 * GroupSetIterator and its forward and reverse subclasses hold this set and reach the native
 * container through container(). GroupSetIterator.MoveNext also calls dqhh, the same check IsEmpty
 * uses, before it creates a first native iterator.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB.ExtensibleStorage;
using System.Reflection;

using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents the collection of Group.
  /// </summary>
  /// <seealso cref="Autodesk.Revit.DB.Group">Group</seealso>
  public partial class GroupSet : APIObject, global::System.Collections.IEnumerable
  {
    /// <summary>
    /// Pointer to the unmanaged object
    /// </summary>
    private unsafe global::Native.NativeGroupSetContainer* m_pContainer;
    /// <summary>
    /// Whether the collection is read only
    /// </summary>
    private bool m_isReadOnly;
    /// <summary>
    /// Releases unmanaged resources allocated by this instance.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      // Without ownership the container is left alone and only the reference is dropped.
      if (((m_pContainer != null) && getAutoDestruct()))
      {
        global::Native.NativeGroupSetContainer* native_container = m_pContainer;
        {
          if ((native_container != null))
          {
            // dqhm runs on the container before delete frees it, so this order must be kept.
            global::Module1.dqhm((global::Native.Layouts.NativeGroupSetBase*)native_container);
            global::Module1.delete((void*)native_container);
          }
        }
      }

      // Reset unconditionally so that repeated release calls free nothing twice.
      m_pContainer = null;
      m_isReadOnly = false;
      setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }
    public virtual unsafe void Clear()
    {
      // A read-only set throws InvalidOperationException before touching the container.
      if (IsReadOnly)
      {
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APIGroupSet.cpp", 24, @"Autodesk::Revit::DB::GroupSet::Clear"), "Collection is read-only");
      }

      global::Native.NativeGroupSetContainer* native_container = m_pContainer;
      // The clear step runs only when the container's first 8 bytes are non-zero. In that case
      // drih is applied to the value drhx returns.
      if (*((long*)native_container) != 0L)
      {
        global::Module1.drih(global::Module1.drhx((global::Native.Layouts.NativeGroupSetBase*)native_container));
      }
    }
    public virtual unsafe bool IsEmpty
    {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // MoveNext in the iterators uses this same dqhh call, so an empty result here means no
        // native iterator is ever created.
        return global::Module1.dqhh((global::Native.Layouts.NativeGroupSetBase*)m_pContainer);
      }
    }
    public virtual Autodesk.Revit.DB.GroupSetIterator ForwardIterator()
    {
      return new Autodesk.Revit.DB.GroupSetIteratorForward(this);
    }
    public virtual Autodesk.Revit.DB.GroupSetIterator ReverseIterator()
    {
      return new Autodesk.Revit.DB.GroupSetIteratorReverse(this);
    }
    public virtual global::System.Collections.IEnumerator GetEnumerator()
    {
      // Enumeration with foreach uses the forward iterator, so it visits groups front to back.
      return ForwardIterator();
    }
    /// <summary>
    /// The owned pointer to the native container
    /// </summary>
    internal unsafe global::Native.NativeGroupSetContainer* container()
    {
      // Shared with the iterators, which must not outlive this set's release because the pointer
      // becomes null.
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
          // Putting base.Dispose in a finally block keeps it from being interrupted by a thread
          // abort on .NET Framework.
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
