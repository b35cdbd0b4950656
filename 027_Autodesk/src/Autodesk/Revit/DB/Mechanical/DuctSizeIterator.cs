namespace Autodesk.Revit.DB.Mechanical
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Autodesk.Revit.Exceptions;

  /// <summary>
  /// An iterator that iterates along the entire Half-round set.
  /// </summary>
  ///
  ///
  /// <remarks>
  /// A Duct Sizes object can have multiple half-round sizes, e.g. 9, 12, 15 or 18 etc. The caller of the object can iterate along the List of half-round sizes mentioned above by using a DuctSizeIterator object. The DuctSizeIterator object can be acquired from the DuctSizes object.
  /// </remarks>
  public partial class DuctSizeIterator : IEnumerator<CYVEVIASize>
  {
    /// <summary>
    /// Keeps the source DuctSizes reachable while this iterator lives, so the list's native data is
    /// not released by finalization under the iterator.
    /// </summary>
    private DuctSizes m_referenceToDuctSizes ;
    unsafe private global::DuctSizeIterator* m_pOwnedObject;

    /// <summary>
    /// Get the current value
    ///
    /// </summary>
		/// <value>
    /// Returns the size object at the current location.
    /// </value>
    public virtual CYVEVIASize Current
    {
      get
      {
        return GetCurrent();
      }
    }

    object System.Collections.IEnumerator.Current
    {
      get
      {
        return this.Current;
      }
    }

    /// <summary>
    /// A null pointer is rejected. The field is already null then, so any later release does
    /// nothing.
    /// </summary>
    unsafe internal DuctSizeIterator(global::DuctSizeIterator* @object)
    {
      this.m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRbsDuctSizesElem.cpp", 38, "Autodesk::Revit::DB::Mechanical::DuctSizeIterator::DuctSizeIterator"), "object");
      }
    }

    internal void SetReferenceToDuctSizes(DuctSizes refToDuctSizes)
    {
      this.m_referenceToDuctSizes = refToDuctSizes;
    }

    unsafe private protected global::DuctSizeIterator* getNativeObject()
    {
      return this.m_pOwnedObject;
    }

    unsafe internal global::DuctSizeIterator* getNativeObjectAsDuctSizeIterator()
    {
      return this.m_pOwnedObject;
    }

    private void __dispose()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void __unexpected_dispose()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Implement this method to release native resources and add null checks for managed objects that this object references.
    /// </summary>
    unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
      // Explicit dispose deletes the native iterator at once. From finalization it is queued on
      // the current application's deferred deleter. With no current application nothing is freed.
      // The pointer is cleared either way, so repeated calls do nothing.
      if (this.m_pOwnedObject != null)
      {
        if (disposing)
        {
          Common.delete((void*)this.m_pOwnedObject);
        }
        else if (Common.CurrentApplication() != null)
        {
          Common.DeferDeleteDuctSizeIterator(Common.DeferredDeleter(Common.CurrentApplication()), this.m_pOwnedObject);
        }
        this.m_pOwnedObject = null;
      }
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.__dispose();
        return;
      }
      this.__unexpected_dispose();
    }

    /// <summary>
    /// Finalization is suppressed after release, so the deferred-delete path cannot also run.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
