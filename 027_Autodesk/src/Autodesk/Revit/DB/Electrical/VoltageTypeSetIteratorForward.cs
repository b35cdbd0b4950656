/*
 * Allocates, initializes and frees a native forward iterator for a VoltageTypeSet, keeping the raw
 * pointer in m_pIterator and replacing it whenever newIterator runs again.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
	internal partial class VoltageTypeSetIteratorForward : VoltageTypeSetIterator
	{
		private unsafe VoltageTypeSetNative.iterator* m_pIterator;

		internal unsafe VoltageTypeSetIteratorForward(VoltageTypeSet pContainer)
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
			// The block is untyped memory until the native call below initializes it in place.
			VoltageTypeSetNative.iterator* pIterator = (VoltageTypeSetNative.iterator*)Module1.@new(16uL);
			try
			{
				if (pIterator != null)
				{
					Module1.dzgv((VoltageTypeSetNative*)this.container(), pIterator);
				}
			}
			catch
			{
				// On a native exception the block is deleted, then the exception is rethrown.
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
