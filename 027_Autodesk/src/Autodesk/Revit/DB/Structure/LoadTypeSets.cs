/*
 * Wraps four native load-type collections (base, point, line and area) as .NET enumerable objects,
 * each holding one raw native container pointer and a read-only flag. The four classes repeat one
 * pattern: Clear and IsEmpty pass that pointer to native routines in Module1, and GetEnumerator
 * hands out a forward iterator built on the set itself. ReleaseUnmanagedResources frees the native
 * container only when auto-destruct is set; otherwise the pointer is just dropped. Every release
 * zeroes the pointer and resets both flags before calling the base release.
 */
namespace Autodesk.Revit.DB.Structure
{
  #region LoadTypeBaseSet
  public partial class LoadTypeBaseSet : Autodesk.Revit.DB.APIObject, System.Collections.IEnumerable
  {
    #region Class Implementation
    /// <summary>
    /// Frees the native container only when this object owns it, then detaches from it so nothing
    /// can reach freed memory through this wrapper.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      if (m_pContainer != null)
      {
        // When auto-destruct is off, the container belongs to someone else, so it is only
        // forgotten here, never passed to Module1.dwwc or Module1.delete.
        if (getAutoDestruct())
        {
          if (null != m_pContainer)
          {
            Native.NativeBlock14* pLoadTypeBaseSetAsLoadTypeBaseSet = m_pContainer;
            // Module1.dwwc runs on the container before Module1.delete releases the block; keep
            // this order when changing the teardown.
            Module1.dwwc((Native.Layouts.LinkListBase*)pLoadTypeBaseSetAsLoadTypeBaseSet);
            Module1.delete(pLoadTypeBaseSetAsLoadTypeBaseSet);
          }
        }
        // Zeroed whether or not it was freed, so a second release call skips the native branch
        // entirely.
        m_pContainer = (Native.NativeBlock14*)0L;
      }
      // Both flags are reset after the pointer is dropped, so a released set is neither read-only
      // nor owning; auto-destruct must stay off after this or a later release could free the block
      // again.
      m_isReadOnly = false;
      setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }
    public virtual unsafe void Clear()
    {
      unchecked
      {
        Native.NativeBlock14* pContainer;

        // The read-only check comes before any native call, so a read-only set is left untouched
        // and the caller gets an InvalidOperationException.
        if (IsReadOnly)
        {
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadTypeSet.cpp", 26, "Autodesk::Revit::DB::Structure::LoadTypeBaseSet::Clear"), "Collection is read-only");
        }
        pContainer = m_pContainer;
        // Reads the first 8 bytes of the native block as a long and does the native clear only
        // when that word is non-zero; a zero word means there is nothing to clear.
        if (*(long*)pContainer != 0L)
        {
          // The result of Module1.dwzk on the container is passed straight to Module1.dwzu.
          Module1.dwzu(Module1.dwzk((Native.Layouts.LinkListBase*)pContainer));
        }
      }
    }
    public virtual unsafe bool IsEmpty
    {
      // The native result is marshalled as a one-byte bool (U1).
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        return Module1.dwvx((Native.Layouts.LinkListBase*)m_pContainer);
      }
    }
    public virtual LoadTypeBaseSetIterator ForwardIterator()
    {
      return new LoadTypeBaseSetIteratorForward(this);
    }
    public virtual LoadTypeBaseSetIterator ReverseIterator()
    {
      return new LoadTypeBaseSetIteratorReverse(this);
    }
    /// <summary>
    /// A foreach over the set therefore walks it in forward order; use ReverseIterator directly for
    /// the other direction.
    /// </summary>
    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }
    /// <summary>
    /// Gives code in the same assembly the raw native pointer; after ReleaseUnmanagedResources it
    /// returns zero.
    /// </summary>
    internal unsafe Native.NativeBlock14* container()
    {
      return m_pContainer;
    }
    /// <summary>
    /// Native container pointer; it is zero once the set has been released.
    /// </summary>
    private unsafe Native.NativeBlock14* m_pContainer;
    /// <summary>
    /// Cleared to false on release.
    /// </summary>
    private bool m_isReadOnly;
    #endregion


    #region Disposing support
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // With disposing true, the base dispose runs inside a try whose finally block is empty; with
      // false it is called directly, so both paths reach the base class with the same argument.
      if (disposing)
      {
        try
        {
          base.Dispose(true);
        }
        finally
        {

        }
      }
      else
      {
        base.Dispose(false);
      }
    }
    #endregion
  }

  #endregion LoadTypeBaseSet
}

namespace Autodesk.Revit.DB.Structure
{
  #region PointLoadTypeSet
  public partial class PointLoadTypeSet : Autodesk.Revit.DB.APIObject, System.Collections.IEnumerable
  {
    #region Class Implementation
    /// <summary>
    /// Same owned-release pattern as LoadTypeBaseSet, but teardown goes through Module1.dwwp on a
    /// NativeBlock15 container.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      if (m_pContainer != null)
      {
        // Without auto-destruct the native block is not freed here, only detached.
        if (getAutoDestruct())
        {
          if (null != m_pContainer)
          {
            Native.NativeBlock15* pPointLoadTypeSetAsPointLoadTypeSet = m_pContainer;
            Module1.dwwp((Native.Layouts.NativePointLoadTypeBase*)pPointLoadTypeSetAsPointLoadTypeSet);
            Module1.delete(pPointLoadTypeSetAsPointLoadTypeSet);
          }
        }
        // Zeroing the pointer makes any repeat release a no-op on the native side.
        m_pContainer = (Native.NativeBlock15*)0L;
      }
      m_isReadOnly = false;
      setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }
    public virtual unsafe void Clear()
    {
      unchecked
      {
        Native.NativeBlock15* pContainer;

        // Read-only sets reject Clear before any native memory is touched.
        if (IsReadOnly)
        {
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadTypeSet.cpp", 27, "Autodesk::Revit::DB::Structure::PointLoadTypeSet::Clear"), "Collection is read-only");
        }
        pContainer = m_pContainer;
        // Only a non-zero first 8-byte word triggers Module1.dwzx followed by Module1.dxah.
        if (*(long*)pContainer != 0L)
        {
          Module1.dxah(Module1.dwzx((Native.Layouts.NativePointLoadTypeBase*)pContainer));
        }
      }
    }
    public virtual unsafe bool IsEmpty
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        return Module1.dwwk((Native.Layouts.NativePointLoadTypeBase*)m_pContainer);
      }
    }
    public virtual PointLoadTypeSetIterator ForwardIterator()
    {
      return new PointLoadTypeSetIteratorForward(this);
    }
    public virtual PointLoadTypeSetIterator ReverseIterator()
    {
      return new PointLoadTypeSetIteratorReverse(this);
    }
    /// <summary>
    /// foreach uses the forward iterator.
    /// </summary>
    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }
    /// <summary>
    /// Raw NativeBlock15 pointer for code in this assembly; zero after release.
    /// </summary>
    internal unsafe Native.NativeBlock15* container()
    {
      return m_pContainer;
    }
    private unsafe Native.NativeBlock15* m_pContainer;
    private bool m_isReadOnly;
    #endregion


    #region Disposing support
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          base.Dispose(true);
        }
        finally
        {

        }
      }
      else
      {
        base.Dispose(false);
      }
    }
    #endregion
  }

  #endregion PointLoadTypeSet
}

namespace Autodesk.Revit.DB.Structure
{

  #region LineLoadTypeSet
  public partial class LineLoadTypeSet : APIObject, System.Collections.IEnumerable
  {
    #region Class Implementation
    /// <summary>
    /// Same owned-release pattern; the container is a NativeBlock13 and teardown calls Module1.dwxc
    /// before Module1.delete.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      if (m_pContainer != null)
      {
        // An unowned container is only forgotten, never freed.
        if (getAutoDestruct())
        {
          if (null != m_pContainer)
          {
            Native.NativeBlock13* pLineLoadTypeSetAsLineLoadTypeSet = m_pContainer;
            Module1.dwxc((Native.Layouts.MapListBase*)pLineLoadTypeSetAsLineLoadTypeSet);
            Module1.delete(pLineLoadTypeSetAsLineLoadTypeSet);
          }
        }
        // Cleared unconditionally so later calls see an empty wrapper.
        m_pContainer = (Native.NativeBlock13*)0L;
      }
      m_isReadOnly = false;
      setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }
    public virtual unsafe void Clear()
    {
      unchecked
      {
        Native.NativeBlock13* pContainer;

        // Throws before touching native state when the collection is read-only.
        if (IsReadOnly)
        {
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadTypeSet.cpp", 28, "Autodesk::Revit::DB::Structure::LineLoadTypeSet::Clear"), "Collection is read-only");
        }
        pContainer = m_pContainer;
        // A zero first word skips the Module1.dxak/dxau pair.
        if (*(long*)pContainer != 0L)
        {
          Module1.dxau(Module1.dxak((Native.Layouts.MapListBase*)pContainer));
        }
      }
    }
    public virtual unsafe bool IsEmpty
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // Casts the container to MapListBase for Module1.dwwx; the bool comes back as one byte.
        return Module1.dwwx((Native.Layouts.MapListBase*)m_pContainer);
      }
    }
    public virtual LineLoadTypeSetIterator ForwardIterator()
    {
      return new LineLoadTypeSetIteratorForward(this);
    }
    public virtual LineLoadTypeSetIterator ReverseIterator()
    {
      return new LineLoadTypeSetIteratorReverse(this);
    }
    /// <summary>
    /// Enumeration defaults to forward order.
    /// </summary>
    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }
    internal unsafe Native.NativeBlock13* container()
    {
      return m_pContainer;
    }
    private unsafe Native.NativeBlock13* m_pContainer;
    private bool m_isReadOnly;
    #endregion


    #region Disposing support
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          base.Dispose(true);
        }
        finally
        {

        }
      }
      else
      {
        base.Dispose(false);
      }
    }
    #endregion
  }

  #endregion LineLoadTypeSet
}

namespace Autodesk.Revit.DB.Structure
{

  #region AreaLoadTypeSet
  public partial class AreaLoadTypeSet : APIObject, System.Collections.IEnumerable
  {
    #region Class Implementation
    /// <summary>
    /// Same owned-release pattern for a NativeBlock12 container, torn down by Module1.dwxp and then
    /// Module1.delete.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      if (m_pContainer != null)
      {
        // Freed only when auto-destruct marks this wrapper as the owner.
        if (getAutoDestruct())
        {
          if (null != m_pContainer)
          {
            Native.NativeBlock12* pAreaLoadTypeSetAsAreaLoadTypeSet = m_pContainer;
            Module1.dwxp((Native.Layouts.NativeAreaLoadTypeBase*)pAreaLoadTypeSetAsAreaLoadTypeSet);
            Module1.delete(pAreaLoadTypeSetAsAreaLoadTypeSet);
          }
        }
        // Pointer zeroed on every path so release can run again without effect.
        m_pContainer = (Native.NativeBlock12*)0L;
      }
      m_isReadOnly = false;
      setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }
    public virtual unsafe void Clear()
    {
      unchecked
      {
        Native.NativeBlock12* pContainer;

        // Read-only sets throw here and their native contents stay as they were.
        if (IsReadOnly)
        {
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadTypeSet.cpp", 29, "Autodesk::Revit::DB::Structure::AreaLoadTypeSet::Clear"), "Collection is read-only");
        }
        pContainer = m_pContainer;
        // Only a non-zero first 8-byte word leads to Module1.dxax and then Module1.dxbh.
        if (*(long*)pContainer != 0L)
        {
          Module1.dxbh(Module1.dxax((Native.Layouts.NativeAreaLoadTypeBase*)pContainer));
        }
      }
    }
    public virtual unsafe bool IsEmpty
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // Casts the container to NativeAreaLoadTypeBase for Module1.dwxk.
        return Module1.dwxk((Native.Layouts.NativeAreaLoadTypeBase*)m_pContainer);
      }
    }
    public virtual AreaLoadTypeSetIterator ForwardIterator()
    {
      return new AreaLoadTypeSetIteratorForward(this);
    }
    public virtual AreaLoadTypeSetIterator ReverseIterator()
    {
      return new AreaLoadTypeSetIteratorReverse(this);
    }
    /// <summary>
    /// foreach walks this set forward.
    /// </summary>
    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }
    internal unsafe Native.NativeBlock12* container()
    {
      return m_pContainer;
    }
    private unsafe Native.NativeBlock12* m_pContainer;
    private bool m_isReadOnly;
    #endregion


    #region Disposing support
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // Forwards the disposing flag to the base dispose unchanged; the empty finally adds no
      // cleanup of its own.
      if (disposing)
      {
        try
        {
          base.Dispose(true);
        }
        finally
        {

        }
      }
      else
      {
        base.Dispose(false);
      }
    }
    #endregion
  }

  #endregion AreaLoadTypeSet
}
