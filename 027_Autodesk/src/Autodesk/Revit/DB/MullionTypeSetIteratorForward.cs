/*
 * Forward mullion type iterator that owns a 16-byte native iterator buffer. newIterator positions
 * the buffer at the list's start, and deleteIterator frees it.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class MullionTypeSetIteratorForward : MullionTypeSetIterator
	{
		private unsafe NativeMullionTypeList.iterator* m_pIterator;

		internal unsafe MullionTypeSetIteratorForward(MullionTypeSet pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
			// If filling the buffer throws, the catch frees it and rethrows so it is not leaked. A
			// null allocation skips the begin call and stores null.
			NativeMullionTypeList.iterator* ppIterator = (NativeMullionTypeList.iterator*)Module1.@new(16ul);
			try
			{
				if (ppIterator != null)
				{
					Module1.MullionTypeListBegin((NativeMullionTypeList*)container(), ppIterator);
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
