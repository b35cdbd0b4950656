/*
 * Reverse enumerator over a circuit set. newIterator allocates its native iterator and places it
 * with CircuitSet_ReverseBegin.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class PlanCircuitSetIteratorReverse : PlanCircuitSetIterator
	{
		private unsafe SizedBlock16_03* m_pIterator;

		internal unsafe PlanCircuitSetIteratorReverse(PlanCircuitSet pContainer)
			: base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			// Any existing iterator is freed before it is replaced, so the old native block does
			// not leak.
			if (hasIterator())
			{
				deleteIterator();
			}
			SizedBlock16_03* pIterator = (SizedBlock16_03*)Utils.CRuntime.New(16ul);
			bool constructed = false;
			try
			{
				if (pIterator != null)
				{
					Utils.CRuntime.CircuitSet_ReverseBegin((NativeCircuitSetBase*)container(), pIterator);
				}
				constructed = true;
			}
			finally
			{
				// constructed stays false only if CircuitSet_ReverseBegin throws. In that case the
				// block is freed before the exception propagates, and m_pIterator is left
				// unassigned.
				if (!constructed)
				{
					Utils.CRuntime.Delete(pIterator);
				}
			}
			m_pIterator = pIterator;
		}

		private protected override unsafe void deleteIterator()
		{
			if (hasIterator())
			{
				Utils.CRuntime.Delete(m_pIterator);
				m_pIterator = null;
			}
		}
	}
}
