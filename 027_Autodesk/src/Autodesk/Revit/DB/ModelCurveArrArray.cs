/*
 * Gives managed, indexed and enumerable access to a native array of model curve arrays. The first
 * 8 bytes of the container hold a base address. The indexer and the forward iterator both start
 * from that value: entries lie 16 bytes apart, and each is turned into a ModelCurveArray by
 * Module1.GetModelCurveArray. Clear checks the read-only flag and then calls Module1.dova.
 * Iterators reach the container through container(), so they depend on this object staying alive.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents the collection of ModelCurveArray.
  /// </summary>
  public partial class ModelCurveArrArray : APIObject, global::System.Collections.IEnumerable
  {
    /// <summary>
    /// Pointer to the unmanaged object
    /// </summary>
    private unsafe global::NativeModelCurveArrArrayContainer* m_pContainer;
    /// <summary>
    /// Whether the collection is read only
    /// </summary>
    private bool m_isReadOnly;
    public virtual unsafe void Clear()
    {
      if (IsReadOnly)
      {
        // A read-only collection throws InvalidOperationException before the container is
        // modified.
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APIModelCurveArrArray.cpp", 26, @"Autodesk::Revit::DB::ModelCurveArrArray::Clear"), "Collection is read-only");
      }

      global::Module1.dova(m_pContainer);
    }
    public virtual ModelCurveArrArrayIterator ForwardIterator()
    {
      return new ModelCurveArrArrayIteratorForward(this);
    }
    public virtual ModelCurveArrArrayIterator ReverseIterator()
    {
      return new ModelCurveArrArrayIteratorReverse(this);
    }
    /// <summary>
    /// foreach uses the forward iterator, so items come in index order.
    /// </summary>
    public virtual global::System.Collections.IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }
    /// <summary>
    /// The owned pointer to the native container
    /// </summary>
    internal unsafe global::NativeModelCurveArrArrayContainer* container()
    {
      // Returns the pointer shared with the iterators, not a copy of the data.
      return m_pContainer;
    }
    /// <summary>
    /// Access a specific item in the collection via its zero-based index
    /// </summary>
    public virtual unsafe Autodesk.Revit.DB.ModelCurveArray this[int index]
    {
      get
      {
        // Valid indexes run from 0 to Size - 1; a negative index or one at or above Size throws
        // ArgumentException naming "index".
        if (((index >= 0) && (index < Size)))
        {
          // The entry address is the base read from the container plus index * 16 + 8. For index 2
          // that is base + 40.
          return global::Module1.GetModelCurveArray((global::itt*)(*((long*)m_pContainer) + index * 16L + 8L)) as global::Autodesk.Revit.DB.ModelCurveArray;
        }

        throw new global::Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APIModelCurveArrArray.cpp", 26, @"Autodesk::Revit::DB::ModelCurveArrArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
      }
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
          // base.Dispose sits in a finally block, so on .NET Framework a thread abort cannot cut
          // it short.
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
