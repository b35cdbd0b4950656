/*
 * Owns one natively allocated iterator over a DistributionSysTypeSet: newIterator replaces any
 * existing one with a freshly filled 16-byte block, and deleteIterator frees it and resets the
 * pointer.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
	internal partial class DistributionSysTypeSetIteratorForward : DistributionSysTypeSetIterator
	{
		private unsafe DistributionSysTypeSetNative.iterator* m_pIterator;

		internal unsafe DistributionSysTypeSetIteratorForward(DistributionSysTypeSet pContainer)
			: base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			// Freeing the old block first keeps repeated calls from leaking.
			if (this.hasIterator())
			{
				this.deleteIterator();
			}
			DistributionSysTypeSetNative.iterator* pIterator = (DistributionSysTypeSetNative.iterator*)Module1.@new(16uL);
			try
			{
				if (pIterator != null)
				{
					Module1.dzgf((DistributionSysTypeSetNative*)this.container(), pIterator);
				}
			}
			catch
			{
				// A throw during native setup frees the block and rethrows, leaving m_pIterator
				// unassigned.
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
				// Clearing the field here means m_pIterator never points at freed memory.
				m_pIterator = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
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
