/*
 * Forward panel type iterator that owns a 16-byte native buffer. newIterator positions the buffer
 * at the list's start, and deleteIterator frees it.
 */
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class PanelTypeSetIteratorForward : PanelTypeSetIterator
	{
		private unsafe NativePanelTypeList.iterator* m_pIterator;

		internal unsafe PanelTypeSetIteratorForward(PanelTypeSet pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
			// Any earlier iterator was freed above. If PanelTypeListBegin throws, the catch frees
			// this buffer and rethrows, and a null allocation stores null.
			NativePanelTypeList.iterator* ppIterator = (NativePanelTypeList.iterator*)Module1.@new(16ul);
			try
			{
				if (ppIterator != null)
				{
					Module1.PanelTypeListBegin((NativePanelTypeList*)container(), ppIterator);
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
