/*
 * Forward iterator over a LeaderArray whose position lives in an 8-byte unmanaged block that it
 * allocates and frees itself. newIterator builds the block from the container's first word and
 * deleteIterator releases it; the inherited Current and Reset decide when these run.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using unsigned = System.UInt32;
using DisplayUnitType = Autodesk.Revit.DB.DisplayUnit;
using ElementId = Autodesk.Revit.DB.ElementId;
using Native.Std70;

namespace Autodesk.Revit.DB
{
  internal partial class LeaderArrayIteratorForward : LeaderArrayIterator
  {
    unsafe LeaderForwardIteratorNative* m_pIterator;

    internal unsafe LeaderArrayIteratorForward(LeaderArray pContainer)
         : base(pContainer)
    {
		// Starting null means no native block exists until newIterator runs.
		m_pIterator = null;
	}

	private protected override unsafe void newIterator ()
	{
		bool constructed = false;
		if (hasIterator() == true) {
			// Any earlier block is freed first, so initializing again does not leave the old one
			// allocated.
			deleteIterator();
		}
		LeaderForwardIteratorNative* pIterator = (LeaderForwardIteratorNative*)Module1.@new(8ul);
		try {
			if (pIterator != null) {
				constructed = true;
				LeaderArrayContainer* pContainer;
				pContainer = container();
				*(long*)pIterator = *(long*)pContainer;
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
