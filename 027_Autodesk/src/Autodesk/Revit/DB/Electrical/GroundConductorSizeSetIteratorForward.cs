/*
 * Wraps a native iterator over a GroundConductorSizeSet in a 16-byte heap block whose lifetime
 * this class controls: each newIterator call drops the previous block before allocating and
 * initializing a new one.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
	internal partial class GroundConductorSizeSetIteratorForward : GroundConductorSizeSetIterator
	{
		private unsafe GroundConductorSizeSetNative.iterator* m_pIterator;

		internal unsafe GroundConductorSizeSetIteratorForward(GroundConductorSizeSet pContainer)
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
			GroundConductorSizeSetNative.iterator* pIterator = (GroundConductorSizeSetNative.iterator*)Module1.@new(16uL);
			try
			{
				if (pIterator != null)
				{
					// Runs only for a non-null block; the native routine fills it using the
					// container as source.
					Module1.dzhv((GroundConductorSizeSetNative*)this.container(), pIterator);
				}
			}
			catch
			{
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
				// Clearing the field after delete keeps it from pointing at freed memory.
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
