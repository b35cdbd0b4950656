namespace Autodesk.Revit.DB.Mechanical
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Autodesk.Revit.Exceptions;

  /// <summary>
  /// A list of sizes that belong to a duct shape.
  /// </summary>
  ///
  ///
  /// <remarks>
  /// A DuctSizes object contains a list of sizes. The caller of the object can iterate along the list of sizes by using a DuctSizeIterator object. The DuctSizeIterator object can be acquired from the DuctSizes object.
  /// </remarks>
  public partial class DuctSizes : IEnumerable<CYVEVIASize>, IDisposable
  {
    /// <summary>
    /// Weak handle to a native list this wrapper does not own. It is used only when m_pOwnedObject
    /// is null.
    /// </summary>
    private readonly WeakPointerHandle m_wpRefObject;
    unsafe private RbsDuctSizes* m_pOwnedObject;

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
      // Only an owned list is released; a referenced one is left to its owner.
      if (this.m_pOwnedObject != null)
      {
        if (disposing)
        {
          // The list is destroyed before its memory is freed; the reverse order would destroy
          // freed memory.
          RbsDuctSizes* sizes = this.m_pOwnedObject;
          Common.DestroyDuctSizes(sizes);
          Common.FreeMemory((void*)sizes);
        }
        else if (Common.CurrentApplication() != null)
        {
          RevitApplication* application = Common.CurrentApplication();
          RbsDuctSizes* sizes = this.m_pOwnedObject;
          Common.DeferDeleteDuctSizes(Common.DeferredDeleter(application), sizes);
        }
        this.m_pOwnedObject = null;
      }
    }

    internal virtual IEnumerator GetBasicIEnumerator()
    {
      return this.GetEnumerator();
    }

    /// <inheritdoc/>
    IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetBasicIEnumerator();
    }

    /// <inheritdoc/>
    public virtual IEnumerator<CYVEVIASize> GetEnumerator()
    {
      // The back-reference keeps this list alive at least as long as the returned iterator.
      DuctSizeIterator result = this.GetDuctSizeIteratorInternal();
      result.SetReferenceToDuctSizes(this);
      return result;
    }

		/// <summary>
		/// Get an iterator that iterates along this list of sizes.
		/// </summary>
		/// <returns>
		/// An iterator that can iterate along this list of sizes.
		/// The returned iterator should not be held too long, since its reference count is increased by referencing this DuctSizes object in an internal field.
		/// </returns>
		///
		/// <exception cref="ArgumentException">
		/// Thrown when the DuctSizes object this method is invoked from is invalid.
		/// </exception>
    public DuctSizeIterator GetDuctSizeIterator()
    {
      // Same as GetEnumerator. The iterator holds this object, so holding it long keeps the list
      // alive.
      DuctSizeIterator result = this.GetDuctSizeIteratorInternal();
      result.SetReferenceToDuctSizes(this);
      return result;
    }

    /// <summary>
    /// An owned pointer is preferred; otherwise the weak handle is asked for a valid pointer.
    /// </summary>
    unsafe private protected RbsDuctSizes* getNativeObject()
    {
      RbsDuctSizes* ownedObject = this.m_pOwnedObject;
      RbsDuctSizes* result;
      if (ownedObject != null)
      {
        result = ownedObject;
      }
      else
      {
        result = this.m_wpRefObject.getValidPtr();
      }
      return result;
    }

    unsafe internal RbsDuctSizes* getNativeObjectAsRbsDuctSizes()
    {
      return this.getNativeObject();
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // The finally block disposes the weak handle even if releasing the owned list throws. The
      // finalizer path leaves the handle untouched.
      if (disposing)
      {
        try
        {
          this.__dispose();
        }
        finally
        {
          ((IDisposable)this.m_wpRefObject).Dispose();
        }
        return;
      }
      this.__unexpected_dispose();
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
