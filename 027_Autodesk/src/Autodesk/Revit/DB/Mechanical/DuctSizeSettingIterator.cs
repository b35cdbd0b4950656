namespace Autodesk.Revit.DB.Mechanical
{
  using System;
  using System.Collections.Generic;
  using Autodesk.Revit.Exceptions;

  /// <summary>
  /// An iterator that iterates along the entire duct size setting.
  /// </summary>
  ///
  ///
  /// <remarks>
  /// A Duct Size Setting is a map that map the half-round sizes list to each duct shape. The caller of the object can iterate along the map by using a DuctSizeSettingIterator object. The DuctSizeSettingIterator object can be acquired from the DuctSizeSetting object.
  /// </remarks>
  public partial class DuctSizeSettingIterator : IEnumerator<KeyValuePair<DuctShape, DuctSizes>>
  {
    /// <summary>
    /// Keeps the source settings reachable while iterating, so their native data is not released by
    /// finalization under this iterator.
    /// </summary>
    private DuctSizeSettings m_referenceToDuctSizeSettings;
    unsafe private global::DuctSizeSettingIterator* m_pOwnedObject;

    /// <summary>
    /// Get the current value
    /// </summary>
    /// <value>
    /// Returns the size object at the current location.
    /// </value>
    ///
    /// <remarks>
    /// The DuctSizes object returned is referenced in the internal structure of the iterator and is refreshed each time this method is invoked.
    /// </remarks>
    public virtual KeyValuePair<DuctShape, DuctSizes> Current
    {
      get
      {
        // The key is read before the value, and a new pair is built on every access. A DuctSizes
        // from an earlier access may be refreshed by a later one.
        DuctSizes s;
        DuctShape key = this.GetKey();
        s = this.GetValue();
        return new KeyValuePair<DuctShape, DuctSizes>(key, s);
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
    unsafe internal DuctSizeSettingIterator(global::DuctSizeSettingIterator* @object)
    {
      this.m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRbsDuctSizesElem.cpp", 294, "Autodesk::Revit::DB::Mechanical::DuctSizeSettingIterator::DuctSizeSettingIterator"), "object");
      }
    }

    internal void SetReferenceToDuctSizeSettings(DuctSizeSettings refToDuctSizeSettings)
    {
      this.m_referenceToDuctSizeSettings = refToDuctSizeSettings;
    }

    unsafe private protected global::DuctSizeSettingIterator* getNativeObject()
    {
      return this.m_pOwnedObject;
    }

    unsafe internal global::DuctSizeSettingIterator* getNativeObjectAsDuctSizeSettingIterator()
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
      // Explicit dispose deletes at once. Finalization defers to the current application's
      // deleter, or frees nothing if there is none. The pointer is cleared so repeated calls do
      // nothing.
      if (this.m_pOwnedObject != null)
      {
        if (disposing)
        {
          Common.delete((void*)this.m_pOwnedObject);
        }
        else if (Common.CurrentApplication() != null)
        {
          Common.DeferDeleteDuctSizeSettingIterator(Common.DeferredDeleter(Common.CurrentApplication()), this.m_pOwnedObject);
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
    /// Finalization is suppressed after release, so the deferred path cannot also run.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
