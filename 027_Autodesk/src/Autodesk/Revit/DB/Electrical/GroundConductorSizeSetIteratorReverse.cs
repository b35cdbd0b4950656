/*
 * Keeps the reverse native iterator for a GroundConductorSizeSet: newIterator allocates 16 bytes
 * and initializes them from the container, deleteIterator frees them.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
	internal partial class GroundConductorSizeSetIteratorReverse : GroundConductorSizeSetIterator
	{
		/// <summary>
		/// Null until newIterator succeeds, and again after deleteIterator.
		/// </summary>
		private unsafe Block16Record13* m_pIterator;

		internal unsafe GroundConductorSizeSetIteratorReverse(GroundConductorSizeSet pContainer)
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
			Block16Record13* pIterator = (Block16Record13*)Module1.@new(16uL);
			try
			{
				if (pIterator != null)
				{
					Module1.dzhx((GroundConductorSizeSetNative*)this.container(), pIterator);
				}
			}
			catch
			{
				// Releasing the block before rethrowing avoids leaking it when the native setup
				// fails.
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
			// Forwards the flag unchanged; the override adds no cleanup of its own.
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
