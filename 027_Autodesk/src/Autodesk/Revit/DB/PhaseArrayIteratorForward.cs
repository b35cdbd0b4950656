/*
 * Forward phase iterator whose native iterator is an 8-byte cell. The cell is seeded with the
 * container's first word, which is the same base address the indexer reads.
 */
using Native.Std70;

namespace Autodesk.Revit.DB
{
	internal partial class PhaseArrayIteratorForward : PhaseArrayIterator
	{
		private unsafe NativePhaseIterator* m_pIterator;

		internal unsafe PhaseArrayIteratorForward(PhaseArray pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
			// Any previous cell was freed above. If seeding throws, the catch frees this cell and
			// rethrows.
			NativePhaseIterator* ppIterator = (NativePhaseIterator*)Module1.@new(8ul);
			try
			{
				if (ppIterator != null)
				{
					*(long*)ppIterator = *(long*)container();
				}
				m_pIterator = ppIterator;
			}
			catch
			{
				Module1.delete(ppIterator);
				throw;
			}
		}

		private protected override unsafe void deleteIterator()
		{
			if (hasIterator())
			{
				Module1.delete(m_pIterator);
				m_pIterator = null;
			}
		}
	}
}
