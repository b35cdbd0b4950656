/*
 * Forward iterator for a MaterialSet that keeps one 16-byte native iterator, allocated with
 * Module1.@new and set up by Module1.dqcr from the set's container. newIterator discards any
 * previous iterator before allocating, and deleteIterator frees and clears it, so at most one
 * block is held at a time.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class MaterialSetIteratorForward : MaterialSetIterator
	{
		private unsafe NativeMaterialCollection.iterator* m_pIterator;

		internal unsafe MaterialSetIteratorForward(MaterialSet pContainer)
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
				deleteIterator();
			}
			// If Module1.dqcr throws, success stays false and the finally block frees this
			// allocation. The exception then propagates before m_pIterator is assigned.
			NativeMaterialCollection.iterator* iterator = (NativeMaterialCollection.iterator*)Module1.@new(16uL);
			bool success = false;
			NativeMaterialCollection.iterator* ptr;
			try
			{
				if (iterator != null)
				{
					Module1.dqcr((NativeMaterialCollection*)container(), iterator);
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
				// Clearing the pointer keeps a later deleteIterator or newIterator call from
				// freeing the same block again.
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
