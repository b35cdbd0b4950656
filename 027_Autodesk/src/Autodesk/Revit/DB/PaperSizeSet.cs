using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using unsigned = System.UInt32;
using DisplayUnitType = Autodesk.Revit.DB.DisplayUnit;
using ElementId = Autodesk.Revit.DB.ElementId;
using Autodesk.Revit.Utility;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides an ordered collection of PaperSize.
  /// </summary>
  /// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
  /// <seealso cref="PaperSizeSetIterator"/>
  /// <seealso cref="PaperSize"/>
  public partial class PaperSizeSet : APIObject, IEnumerable
  {
	/// <summary>
	/// Frees the native set only when this wrapper owns it, as marked by auto-destruct. A set it
	/// does not own is left intact.
	/// </summary>
	protected override unsafe void ReleaseUnmanagedResources ()
	{
    	unsafe
		{
			if (m_pContainer != null && getAutoDestruct() == true)
			{
				PaperSizeContainer* pContainer;
				pContainer = m_pContainer;
				if (pContainer != null)
				{
					// The set's contents are destroyed before its memory is deleted. Reversing
					// these two steps would touch freed memory.
					Module1.DestroyPaperSizeSet((NativePaperSizeSet*)pContainer);
					Module1.delete( pContainer);
				}
			}
			// These resets run whether or not anything was freed. A second call then finds a null
			// container with auto-destruct off and frees nothing again.
			m_pContainer = null;
			m_isReadOnly = false;
			setAutoDestruct(false);
			// Base release runs last, after this class's own state has been cleared.
			base.ReleaseUnmanagedResources();
		}
	}

    unsafe PaperSizeContainer* m_pContainer;
    bool m_isReadOnly = false;

	/// <summary>
	/// Releases all of the elements of the set.
	/// </summary>
	/// <exception cref="Autodesk.Revit.Exceptions.InvalidOperationException">Thrown when the set is defined as read-only.</exception>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual unsafe void Clear ()
	{
		PaperSizeContainer* pContainer;
		if (IsReadOnly == true) {
			throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIPaperSize.cpp", 48, "Autodesk::Revit::DB::PaperSizeSet::Clear"), "Collection is read-only");
		}
		pContainer = m_pContainer;
		// The container is dereferenced here, so Clear must not be called after release has set it
		// to null. Nodes are erased only when the container's first word is non-zero.
		bool hasElements = *(long*)pContainer != 0L;
		if (hasElements) {
			Module1.ErasePaperSizeNodes(Module1.GetPaperSizeSetNodes((NativePaperSizeSet*)pContainer));
		}
		return;
	}

	/// <summary>
	/// Indicates whether there are any elements in the set.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual unsafe bool IsEmpty
	{
		[return: MarshalAs(UnmanagedType.U1)] 
		get {
			return Module1.IsPaperSizeSetEmpty((NativePaperSizeSet*)m_pContainer);
		}

	}

	/// <summary>
	/// Provides a forward iterator that enables looping from the first element of the set to the last.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual PaperSizeSetIterator ForwardIterator ()
	{
		return (new PaperSizeSetIteratorForward(this));
	}

	/// <summary>
	/// Provides a reverse iterator that enables looping from the last element of the array to the first.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual PaperSizeSetIterator ReverseIterator ()
	{
		return (new PaperSizeSetIteratorReverse(this));
	}

	/// <summary>
	/// Provides support for the C# foreach loop, that acts by definition as a forward iterator.
	/// </summary>
	/// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
	public virtual IEnumerator GetEnumerator ()
	{
		// foreach therefore visits elements from first to last. Use ReverseIterator for the
		// opposite order.
		return ForwardIterator();
	}

    /// <summary>
    /// Provides access to the private unmanaged collection.
    /// </summary>
	/// <remarks>Not intended for use by Revit add-in developers.</remarks>
    internal unsafe PaperSizeContainer* container ()
    {
    	// Null once ReleaseUnmanagedResources has run. The caller does not own this pointer.
    	return m_pContainer;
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
