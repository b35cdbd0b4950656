/*
 * Reverse iterator over a PaperSizeSet, built like the forward one but filled by
 * PaperSizeSetReverseBegin into a 16-byte Block16Record18 block. It owns that block from
 * newIterator until deleteIterator, or the inherited Reset, frees it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using unsigned = System.UInt32;
using DisplayUnitType = Autodesk.Revit.DB.DisplayUnit;
using ElementId = Autodesk.Revit.DB.ElementId;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
  internal partial class PaperSizeSetIteratorReverse : PaperSizeSetIterator
  {
    unsafe Block16Record18* m_pIterator;

    internal unsafe PaperSizeSetIteratorReverse(PaperSizeSet pContainer)
         : base(pContainer)
    {
		// Null until the first newIterator, so no native block exists before iteration starts.
		m_pIterator = null;
	}

	private protected override unsafe void newIterator ()
	{
		Block16Record18* pIterator;
		bool constructed = false;
		if (hasIterator() == true) {
			// Deleting first means calling newIterator twice does not leave the old block
			// allocated.
			deleteIterator();
		}
		pIterator = (Block16Record18*)Module1.@new(16ul);
		try {
			if (pIterator != null) {
				constructed = true;
				// PaperSizeSetReverseBegin writes the starting position into the freshly allocated
				// block.
				Module1.PaperSizeSetReverseBegin((NativePaperSizeSet*)container(), pIterator);
				m_pIterator = pIterator;
			}
			else {
				constructed = true;
				m_pIterator = null;
			}
		}
		finally {
			if (constructed == false) {
				Module1.delete(pIterator);
			}
		}
		return;
	}

	private protected override unsafe void deleteIterator ()
	{
		if (hasIterator() == true) {
			Module1.delete(m_pIterator);
			m_pIterator = null;
		}
		return;
	}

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
