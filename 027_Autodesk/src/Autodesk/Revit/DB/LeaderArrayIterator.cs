using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using unsigned = System.UInt32;
using DisplayUnitType = Autodesk.Revit.DB.DisplayUnit;
using ElementId = Autodesk.Revit.DB.ElementId;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides an iterator that enables linear traversal of a LeaderArray.
  /// </summary>
  /// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
  public abstract partial class LeaderArrayIterator : APIObject, IEnumerator
  {
    /// <summary>
    /// A strong reference to the owning array, which keeps it reachable by the garbage collector
    /// while the iterator is in use.
    /// </summary>
    LeaderArray m_pContainer;

	/// <summary>
	/// Indicates whether the iterator has been initialized.
	/// </summary>
	/// <returns>True if the iterator has been initialized, false otherwise.</returns>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
    [return: MarshalAs(UnmanagedType.U1)]
	private protected abstract bool hasIterator ();

	/// <summary>
	/// Initializes an iterator to the first element of the array.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	private protected abstract void newIterator ();

	/// <summary>
	/// Deinitializes the iterator.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	private protected abstract void deleteIterator ();

	/// <summary>
	/// Increments the iterator value.
	/// </summary>
	/// <returns>True is the incremented value is valid, false otherwise.</returns>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
    [return: MarshalAs(UnmanagedType.U1)]
	private protected abstract bool incrementIterator ();

	/// <summary>
	/// Provides the array element from the iterator.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	private protected abstract Leader fromIterator ();

	/// <summary>
	/// Indicates the current object from the containing collection that the iterator enumerates.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual object Current
	{
		get {
			// Until the iterator is initialized, and again after Reset, reading Current throws
			// InvalidOperationException instead of reading native state.
			if (hasIterator() == true)
            {
				return fromIterator(); 
			}
			else
            {
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APILeaderArray.cpp", 23, "Autodesk::Revit::DB::LeaderArrayIterator::Current::get"), "");
			}
		}
	}

	/// <summary>
	/// Resets the iterator back to the uninitialized state, so that the iterator is ready for re-enumeration.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual void Reset ()
	{
		// Freeing the native iterator returns it to the uninitialized state, so the next
		// enumeration starts over. On an uninitialized iterator Reset does nothing.
		if (hasIterator() == true) {
			deleteIterator();
		}
		return;
	}

    /// <summary>
    /// Provides access to the private unmanaged collection.
    /// </summary>
	/// <remarks>Not intended for use by Revit add-in developers.</remarks>
    private protected unsafe LeaderArrayContainer* container ()
    {
    	// Goes through the owning array on every call, so it always returns that array's current
    	// native container.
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
		// Both paths only forward the flag to base.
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
