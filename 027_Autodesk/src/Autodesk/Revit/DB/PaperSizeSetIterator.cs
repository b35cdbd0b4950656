using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using unsigned = System.UInt32;
using DisplayUnitType = Autodesk.Revit.DB.DisplayUnit;
using ElementId = Autodesk.Revit.DB.ElementId;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides an iterator that enables linear traversal of a PaperSizeSet.
  /// </summary>
  /// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
  public abstract partial class PaperSizeSetIterator : APIObject, IEnumerator
  {
    /// <summary>
    /// A strong reference to the owning set, which keeps it reachable by the garbage collector
    /// while the iterator is in use.
    /// </summary>
    PaperSizeSet m_pContainer;

	/// <summary>
	/// Indicates whether the iterator has been initialized.
	/// </summary>
	/// <returns>True if the iterator has been initialized, false otherwise.</returns>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
    [return: MarshalAs(UnmanagedType.U1)]
	private protected abstract bool hasIterator ();

	/// <summary>
	/// Initializes an iterator to the first element of the set.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	private protected abstract void newIterator ();

	/// <summary>
	/// Deinitializes the iterator.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	private protected abstract void deleteIterator ();

	/// <summary>
	/// Increments the iterator value, and initializes it when necessary.
	/// </summary>
	/// <returns>True if the iterator value is initialized and can be obtained, false otherwise.</returns>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
    [return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool MoveNext ()
	{
		// The first call, with no iterator and a non-empty set, creates an iterator at the
		// starting element. Every other call goes to incrementIterator, including each call on an
		// empty set.
		if (hasIterator() == false && Module1.IsPaperSizeSetEmpty((NativePaperSizeSet*)m_pContainer.container()) == false) {
			newIterator();
			// Returning hasIterator rather than true reports false when newIterator could not
			// allocate.
			return hasIterator();
		}
		return incrementIterator();
	}

	/// <summary>
	/// Increments the iterator value.
	/// </summary>
	/// <returns>True is the incremented value is valid, false otherwise.</returns>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
    [return: MarshalAs(UnmanagedType.U1)]
	private protected abstract bool incrementIterator ();

	/// <summary>
	/// Provides the set element from the iterator.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	private protected abstract PaperSize fromIterator ();

	/// <summary>
	/// Indicates the current object from the containing collection that the iterator enumerates.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual object Current
	{
		get {
			// Current throws InvalidOperationException until MoveNext has initialized the
			// iterator, and again after Reset.
			if (hasIterator() == true)
            {
				return fromIterator(); 
			}
			else
            {
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIPaperSize.cpp", 48, "Autodesk::Revit::DB::PaperSizeSetIterator::Current::get"), "");
			}
		}
	}

	/// <summary>
	/// Resets the iterator back to the uninitialized state, so that the iterator is ready for re-enumeration.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual void Reset ()
	{
		// After Reset, the next MoveNext on a non-empty set builds a new iterator from the
		// starting element.
		if (hasIterator() == true) {
			deleteIterator();
		}
		return;
	}

    /// <summary>
    /// Provides access to the private unmanaged collection.
    /// </summary>
	/// <remarks>Not intended for use by Revit add-in developers.</remarks>
    private protected unsafe PaperSizeContainer* container ()
    {
    	// Goes through the owning set on every call. The result is null once that set has been
    	// released.
    	return m_pContainer.container();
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
