namespace Autodesk.Revit.DB
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A collection of Form objects.
  /// </summary>
  public partial class FormArray : APIObject, IEnumerable
  {
    /// <summary>
    /// Resets the collection to empty.
    /// </summary>
    /// <exception cref="Autodesk.Revit.Exceptions.InvalidOperationException">
    /// Clear() is called on a read-only instance
    /// </exception>
    public virtual unsafe void Clear()
    {
      // The read-only check runs before the native call, so a read-only instance is never emptied
      // and the caller gets InvalidOperationException.
      if (IsReadOnly)
      {
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIFormArray.cpp", 25, "Autodesk::Revit::DB::FormArray::Clear"), "Collection is read-only");
      }
      Module1.ClearForms(this.m_pContainer);
    }

    /// <summary>
    /// Gets a new instance of FormArrayIterator set to the first item in this collection.
    /// </summary>
    /// <returns>A new instance of FormArrayIterator</returns>
    public virtual FormArrayIterator ForwardIterator()
    {
      return new FormArrayIteratorForward(this);
    }

    /// <summary>
    /// Gets a new instance of FormArrayIterator set to the last item in this collection.
    /// </summary>
    /// <returns>A new instance of FormArrayIterator</returns>
    public virtual FormArrayIterator ReverseIterator()
    {
      return new FormArrayIteratorReverse(this);
    }

    /// <summary>
    /// Gets an IEnumerator which corresponds to a FormArrayIterator set to the first item in this collection
    /// </summary>
    /// <returns>An instance of IEnumerator</returns>
    public virtual IEnumerator GetEnumerator()
    {
      // foreach goes through this, so enumeration runs first to last.
      return ForwardIterator();
    }

    internal unsafe NativeFormArray* container()
    {
      return m_pContainer;
    }

    /// <summary>
    /// Retrieves the item for the given index as a strongly typed object.
    /// </summary>
    /// <param name="index">The index of the specified item in the collection.</param>
    /// <returns>An instance containing the item in the collection at the specified index.</returns>
    public virtual unsafe Form this[int index]
    {
      get
      {
        // A negative index fails before Size is read. An empty collection rejects every index.
        if (index >= 0 && Size > index)
        {
          // The item is read at index * 16 + 8 bytes past the pointer stored at m_pContainer, so
          // index 3 reads at offset 56. "as" yields null rather than throwing if the result is not
          // a Form.
          return (object)Module1.GetForm((itl*)(*(long*)m_pContainer + index * 16L + 8L)) as Form;
        }
        throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIFormArray.cpp", 25, "Autodesk::Revit::DB::FormArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
    {
      if (isDisposing)
      {
        // finally makes sure base.Dispose(true) still runs if managed cleanup throws.
        try
        {
          DisposeManagedResources();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        // The finalizer path skips managed cleanup, because other managed objects may already be
        // finalized.
        base.Dispose(false);
      }
    }

    private void DisposeManagedResources()
    {
    }

    private unsafe NativeFormArray* m_pContainer;
    
    private bool m_isReadOnly;
  }
}
