/*
 * Controls the native reverse iterator for a WireSizeSet, held as a 16-byte block that newIterator
 * builds from the container and deleteIterator frees.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
	internal partial class WireSizeSetIteratorReverse : WireSizeSetIterator
	{
		private unsafe Block16Record15* m_pIterator;

		internal unsafe WireSizeSetIteratorReverse(WireSizeSet pContainer)
			: base(pContainer)
		{
			m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (this.hasIterator())
			{
				// Freeing the current block first prevents a leak when newIterator is called
				// again.
				this.deleteIterator();
			}
			Block16Record15* pIterator = (Block16Record15*)Module1.@new(16uL);
			try
			{
				if (pIterator != null)
				{
					Module1.dzhk((WireSizeSetNative*)this.container(), pIterator);
				}
			}
			catch
			{
				// If the native initializer throws, the block is freed and the exception rethrown
				// without assigning m_pIterator.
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
