/*
 * Reverse panel type iterator with the same 16-byte buffer lifecycle as the forward one.
 * newIterator positions the buffer through the list's reverse-begin call.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class PanelTypeSetIteratorReverse : PanelTypeSetIterator
	{
		private unsafe SizedBlock16_34* m_pIterator;

		internal unsafe PanelTypeSetIteratorReverse(PanelTypeSet pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
			SizedBlock16_34* ppIterator = (SizedBlock16_34*)Module1.@new(16ul);
			try
			{
				if (ppIterator != null)
				{
					Module1.PanelTypeListReverseBegin((NativePanelTypeList*)container(), ppIterator);
				}
				// Stored only after the reverse start position is written. On a throw, the buffer
				// is freed in the catch and never assigned.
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
