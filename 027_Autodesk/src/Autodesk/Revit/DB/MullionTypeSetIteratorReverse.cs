/*
 * Reverse counterpart of the forward mullion type iterator, with the same 16-byte buffer
 * lifecycle. newIterator positions the buffer through the list's reverse-begin call instead.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class MullionTypeSetIteratorReverse : MullionTypeSetIterator
	{
		private unsafe SizedBlock16_33* m_pIterator;

		internal unsafe MullionTypeSetIteratorReverse(MullionTypeSet pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
			SizedBlock16_33* ppIterator = (SizedBlock16_33*)Module1.@new(16ul);
			try
			{
				if (ppIterator != null)
				{
					Module1.MullionTypeListReverseBegin((NativeMullionTypeList*)container(), ppIterator);
				}
				// Assigned only after the reverse start position is written. A throw frees the
				// buffer in the catch, and this call never assigns m_pIterator.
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
