/*
 * Forward enumerator over a circuit set. newIterator allocates its native iterator and places it
 * at the first element with CircuitSet_Begin.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class PlanCircuitSetIteratorForward : PlanCircuitSetIterator
	{
		private unsafe NativeCircuitSetBase.iterator* m_pIterator;

		internal unsafe PlanCircuitSetIteratorForward(PlanCircuitSet pContainer)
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
			NativeCircuitSetBase.iterator* pIterator = (NativeCircuitSetBase.iterator*)Utils.CRuntime.New(16ul);
			bool constructed = false;
			try
			{
				if (pIterator != null)
				{
					Utils.CRuntime.CircuitSet_Begin((NativeCircuitSetBase*)container(), pIterator);
				}
				constructed = true;
			}
			finally
			{
				// constructed stays false only if CircuitSet_Begin throws. In that case the block
				// is freed before the exception propagates, and m_pIterator is left unassigned.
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
