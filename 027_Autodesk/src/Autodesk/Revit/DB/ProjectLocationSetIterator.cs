/*
 * Serves as the base for forward and reverse iterators over a ProjectLocationSet, with subclasses
 * supplying how the native iterator is created, advanced, read and deleted. Iteration starts
 * lazily: the first MoveNext creates the native iterator, later calls advance it, and Reset
 * deletes it so the next MoveNext starts over.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Autodesk.Revit.Exceptions;

  public abstract partial class ProjectLocationSetIterator : APIObject, IEnumerator
  {
    private ProjectLocationSet m_pContainer;

    private protected abstract bool hasIterator();

    private protected abstract void newIterator();

    private protected abstract void deleteIterator();

    private protected abstract bool incrementIterator();

    private protected abstract ProjectLocation fromIterator();

    private void __dispose()
    {
    }

    /// <inheritdoc/>
    public virtual object Current
    {
      get
      {
        // Current works only while a native iterator exists; before the first MoveNext or after
        // Reset it throws.
        if (this.hasIterator())
        {
          return this.fromIterator();
        }
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\site\\APISiteProjectLocationSet.cpp", 25, "Autodesk::Revit::DB::ProjectLocationSetIterator::Current::get"), string.Empty);
      }
    }

    /// <inheritdoc/>
    public virtual unsafe bool MoveNext()
    {
      // No iterator on a non-empty container means iteration has not started, so one is created
      // and its existence is returned. On an empty container the call falls through to
      // incrementIterator.
      if (!this.hasIterator() && !Common.IsContainerEmpty((Native.Layouts.NativeContainer*)this.m_pContainer.container()))
      {
        this.newIterator();
        return this.hasIterator();
      }
      return this.incrementIterator();
    }

    /// <inheritdoc/>
    public virtual void Reset()
    {
      if (this.hasIterator())
      {
        this.deleteIterator();
      }
    }

    unsafe private protected Native.ProjectLocationContainer* container()
    {
      return this.m_pContainer.container();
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
