/*
 * Holds a native container of project locations and lets callers clear it, test whether it is
 * empty, and iterate it forward or in reverse; GetEnumerator returns a forward iterator. At
 * release the container is destroyed and freed only when auto-destruct is set, and the fields are
 * reset either way. Dispose runs the empty __dispose step, then passes on to the base dispose even
 * if that step throws.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Autodesk.Revit.Exceptions;

  public partial class ProjectLocationSet : APIObject, IEnumerable
  {
    unsafe private Native.ProjectLocationContainer* m_pContainer;
    private bool m_isReadOnly;

    private void __dispose()
    {
    }

    /// <inheritdoc/>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      // Only a set that owns its container destroys it; a borrowed container is left to its owner.
      if (this.m_pContainer != null && this.getAutoDestruct())
      {
        Native.ProjectLocationContainer* container = this.m_pContainer;
        if (container != null)
        {
          Common.DestroyContainer((Native.Layouts.NativeContainer*)container);
          Common.delete((void*)container);
        }
      }
      // Cleared unconditionally, so a second release finds a null pointer and skips destruction.
      this.m_pContainer = null;
      this.m_isReadOnly = false;
      this.setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }

    public virtual unsafe void Clear()
    {
      // Read-only sets throw here before the container is touched.
      if (this.IsReadOnly)
      {
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\site\\APISiteProjectLocationSet.cpp", 25, "Autodesk::Revit::DB::ProjectLocationSet::Clear"), "Collection is read-only");
      }
      Native.ProjectLocationContainer* container = this.m_pContainer;
      // Items are cleared only when the first pointer-sized word of the container is non-zero;
      // otherwise Clear does nothing.
      if (*(long*)container != 0L)
      {
        Common.ClearItems(Common.ContainerItems((Native.Layouts.NativeContainer*)container));
      }
    }

    public virtual unsafe bool IsEmpty
    {
      get
      {
        return Common.IsContainerEmpty((Native.Layouts.NativeContainer*)this.m_pContainer);
      }
    }

    public virtual ProjectLocationSetIterator ForwardIterator()
    {
      return new ProjectLocationSetIteratorForward(this);
    }

    public virtual ProjectLocationSetIterator ReverseIterator()
    {
      return new ProjectLocationSetIteratorReverse(this);
    }

    public virtual IEnumerator GetEnumerator()
    {
      return this.ForwardIterator();
    }

    unsafe internal Native.ProjectLocationContainer* container()
    {
      return this.m_pContainer;
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.__dispose();
        }
        finally
        {
          base.Dispose(true);
        }
        return;
      }
      base.Dispose(false);
    }
  }
}
