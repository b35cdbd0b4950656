/*
 * Forward iterator over a PaperSourceSet, holding a 16-byte native iterator that newIterator
 * allocates and fills through PaperSourceSetBegin. The base MoveNext creates it on the first call
 * for a non-empty set and advances it afterwards; Reset and deleteIterator free it.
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
  internal partial class PaperSourceSetIteratorForward : PaperSourceSetIterator
  {
    unsafe NativePaperSourceSet.iterator* m_pIterator;

    internal unsafe PaperSourceSetIteratorForward(PaperSourceSet pContainer)
         : base(pContainer)
    {
		m_pIterator = null;
	}

	private protected override unsafe void newIterator ()
	{
		NativePaperSourceSet.iterator* pIterator;
		bool constructed = false;
		if (hasIterator() == true) {
			// Frees any block left from an earlier traversal before allocating a new one.
			deleteIterator();
		}
		pIterator = (NativePaperSourceSet.iterator*)Module1.@new(16ul);
		try {
			if (pIterator != null) {
				constructed = true;
				// Both the container pointer and the new block go to PaperSourceSetBegin, which
				// sets the start position.
				Module1.PaperSourceSetBegin((NativePaperSourceSet*)container(), pIterator);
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
			// Passes disposing straight to the base; the empty finally blocks add no cleanup.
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
