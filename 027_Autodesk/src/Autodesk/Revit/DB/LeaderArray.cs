using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using unsigned = System.UInt32;
using DisplayUnitType = Autodesk.Revit.DB.DisplayUnit;
using ElementId = Autodesk.Revit.DB.ElementId;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides an ordered collection of Leader.
  /// </summary>
  /// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
  /// <seealso cref="LeaderArrayIterator"/>
  /// <seealso cref="Leader"/>
  public partial class LeaderArray : APIObject, IEnumerable
  {
    /// <summary>
    /// The indexer reads the first 8-byte word of this native container as the base address of the
    /// element storage.
    /// </summary>
    unsafe LeaderArrayContainer* m_pContainer;
    bool m_isReadOnly = false;

	/// <summary>
	/// Releases all of the elements of the array.
	/// </summary>
	/// <exception cref="Autodesk.Revit.Exceptions.InvalidOperationException">Thrown if the collection is defined as read-only.</exception>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual unsafe void Clear (
		)
	{
		// The read-only check runs before the native call, so a read-only array is never changed.
		if (IsReadOnly == true) {
			throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APILeaderArray.cpp", 23, "Autodesk::Revit::DB::LeaderArray::Clear"), "Collection is read-only");
		}
		Module1.ClearLeaderArray(m_pContainer);
		return;
	}

	/// <summary>
	/// Provides a forward iterator that enables looping from the first element of the array to the last.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual LeaderArrayIterator ForwardIterator (
		)
	{
		return (new LeaderArrayIteratorForward(this));
	}

	/// <summary>
	/// Provides a reverse iterator that enables looping from the last element of the array to the first.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual LeaderArrayIterator ReverseIterator (
		)
	{
		return (new LeaderArrayIteratorReverse(this));
	}

	/// <summary>
	/// Provides support for the C# foreach loop, that acts by definition as a forward iterator.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual IEnumerator GetEnumerator (
		)
	{
		// foreach therefore visits elements from first to last. Use ReverseIterator for the
		// opposite order.
		return ForwardIterator();
	}

    /// <summary>
    /// Provides access to the private unmanaged collection.
    /// </summary>
	/// <remarks>Not intended for use by Revit add-in developers.</remarks>
    internal unsafe LeaderArrayContainer* container ()
    {
    	// Returns the raw native pointer. The caller does not own it and must not free it.
    	return m_pContainer;
    }

    /// <summary>
	/// Provides indexed read-only access to the elements.
    /// </summary>
    /// <param name="index">[in] the element index</param>
    /// <returns>The element value.</returns>
    /// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	/// <exception cref = "Autodesk.Revit.Exceptions.ArgumentException">Thrown when index is out of the range of the array bounds.</exception>
    public virtual unsafe Leader this[int index]
	{
		get {
		    // Valid indexes are 0 through Size - 1. Negative or larger values throw
		    // ArgumentException before any native memory is read.
		    if ( index >= 0 && index < Size )
			{
				// Elements are 16 bytes apart and the leader handle sits 8 bytes into each one.
				// For index 2 the handle is read at base + 2 * 16 + 8 = base + 40.
				return Module1.GetLeaderFromHandle((NativeLeaderHandle*)(*(long*)m_pContainer + index * 16L + 8L)) as Leader;
			}
			throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APILeaderArray.cpp", 23, "Autodesk::Revit::DB::LeaderArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
		}
	}

    /// <summary>
    /// Releases the resources used by the APIObject.
    /// </summary>
    /// <param name="disposing">A Boolean that indicates wheter managed resources need to be cleaned up.</param>
    /// <remarks>Unmanaged resources are always released when the class is finalized.</remarks>
    [HandleProcessCorruptedStateExceptions]
	protected override void Dispose (
		 [MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Both paths only forward the flag to base. This class releases nothing of its own here.
		if (disposing)
		{
			try  { base.Dispose(true); }
			finally  { }
		}
		else
		{
			try  { base.Dispose(false); }
			finally  { }
		}
	}
  }
}
