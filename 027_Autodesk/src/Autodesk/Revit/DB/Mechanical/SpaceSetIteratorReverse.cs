/*
 * Reverse SpaceSet iterator that follows the same allocate, initialize and free cycle as the
 * forward one. Here Module1.dzou sets up a 16-byte SizedBlock16_31 from the set's container.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB.Mechanical
{
	internal partial class SpaceSetIteratorReverse : SpaceSetIterator
	{
		private unsafe SizedBlock16_31* m_pIterator;

		internal unsafe SpaceSetIteratorReverse(SpaceSet pContainer)
			: base(pContainer)
		{
			m_pIterator = null;
		}

		private void Destroy()
		{
		}

		private protected override unsafe void newIterator()
		{
			if (hasIterator())
			{
				// Dropping the old iterator before allocating keeps a repeated newIterator call
				// from leaking the earlier block.
				deleteIterator();
			}
			SizedBlock16_31* iterator = (SizedBlock16_31*)Module1.@new(16uL);
			bool success = false;
			SizedBlock16_31* ptr;
			try
			{
				if (iterator != null)
				{
					Module1.dzou((NativeSpaceCollection*)container(), iterator);
					ptr = iterator;
					success = true;
				}
				else
				{
					ptr = null;
					success = true;
				}
			}
			finally
			{
				// success is false only when Module1.dzou threw, so only then is the fresh block
				// freed here. The null-allocation path sets success as well.
				if (!success)
				{
					Module1.delete(iterator);
				}
			}
			m_pIterator = ptr;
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
				try
				{
					Destroy();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
