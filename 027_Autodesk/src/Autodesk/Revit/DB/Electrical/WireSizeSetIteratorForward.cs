/*
 * Manages a 16-byte native iterator over a WireSizeSet: newIterator frees any existing block,
 * allocates and initializes a new one, and deleteIterator releases it.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
	internal partial class WireSizeSetIteratorForward : WireSizeSetIterator
	{
		/// <summary>
		/// Set only after initialization completes, so it never holds a block whose setup threw.
		/// </summary>
		private unsafe WireSizeSetNative.iterator* m_pIterator;

		internal unsafe WireSizeSetIteratorForward(WireSizeSet pContainer)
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
			WireSizeSetNative.iterator* pIterator = (WireSizeSetNative.iterator*)Module1.@new(16uL);
			try
			{
				if (pIterator != null)
				{
					Module1.dzhi((WireSizeSetNative*)this.container(), pIterator);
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
				// Reset so m_pIterator never refers to deleted memory.
				m_pIterator = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches hand the same flag to the base Dispose.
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
