/*
 * Holds a 16-byte native iterator block for a DistributionSysTypeSet, created by newIterator
 * through a different native initializer than the forward class and released by deleteIterator.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
	internal partial class DistributionSysTypeSetIteratorReverse : DistributionSysTypeSetIterator
	{
		private unsafe SizedBlock16_13* m_pIterator;

		internal unsafe DistributionSysTypeSetIteratorReverse(DistributionSysTypeSet pContainer)
			: base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (this.hasIterator())
			{
				this.deleteIterator();
			}
			SizedBlock16_13* pIterator = (SizedBlock16_13*)Module1.@new(16uL);
			try
			{
				if (pIterator != null)
				{
					Module1.dzgh((DistributionSysTypeSetNative*)this.container(), pIterator);
				}
			}
			catch
			{
				// Frees the block on failure so a partially initialized iterator is never kept.
				Module1.delete(pIterator);
				throw;
			}
			m_pIterator = pIterator;
		}

		private protected override unsafe void deleteIterator()
		{
			if (hasIterator())
			{
				Module1.delete(m_pIterator);
				m_pIterator = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Passes the disposing flag straight to the base class; nothing is released here
			// directly.
			if (disposing)
			{
				base.Dispose(true);
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
