/*
 * Supplies the forward and reverse iterators of a DefinitionBindingMap, each holding one 16-byte
 * native block managed by its newIterator and deleteIterator overrides. newIterator first frees
 * any existing block and allocates a new one. Module1.dlvo (forward) or Module1.dlvq (reverse)
 * then fills it from the map's native container, obtained through container(), so each iterator
 * holds at most one block at a time.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class DefinitionBindingMapIteratorForward : DefinitionBindingMapIterator
	{
		private unsafe HandleSlot.iterator* m_pIterator;

		internal unsafe DefinitionBindingMapIteratorForward(DefinitionBindingMap pContainer)
			: base(pContainer)
		{
			// The iterator starts with no native block; one is created only when newIterator runs.
			m_pIterator = null;
		}

		private void DisposeCore()
		{
		}

		private protected override unsafe void newIterator()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
			// 16 bytes are requested; if the allocation returns null, the iterator is stored as
			// null rather than failing here.
			HandleSlot.iterator* ptr = (HandleSlot.iterator*)Module1.@new(16uL);
			bool completed = false;
			HandleSlot.iterator* iterator;
			try
			{
				if (ptr != null)
				{
					Module1.dlvo((HandleSlot*)container(), ptr);
					iterator = ptr;
					completed = true;
				}
				else
				{
					iterator = null;
					completed = true;
				}
			}
			finally
			{
				// completed is still false only if Module1.dlvo threw, so the fresh block is freed
				// instead of leaking, and the exception leaves without m_pIterator being assigned.
				if (!completed)
				{
					Module1.delete(ptr);
				}
			}
			m_pIterator = iterator;
		}

		private protected override unsafe void deleteIterator()
		{
			if (hasIterator())
			{
				Module1.delete(m_pIterator);
				// The pointer is cleared after the block is freed, so it no longer refers to
				// released memory.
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
					DisposeCore();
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
	internal partial class DefinitionBindingMapIteratorReverse : DefinitionBindingMapIterator
	{
		private unsafe SizedBlock16_02* m_pIterator;

		internal unsafe DefinitionBindingMapIteratorReverse(DefinitionBindingMap pContainer)
			: base(pContainer)
		{
			m_pIterator = null;
		}

		private void DisposeCore()
		{
		}

		private protected override unsafe void newIterator()
		{
			if (hasIterator())
			{
				deleteIterator();
			}
			// This follows the same steps as the forward iterator, with Module1.dlvq filling a
			// SizedBlock16_02 block instead.
			SizedBlock16_02* ptr = (SizedBlock16_02*)Module1.@new(16uL);
			bool completed = false;
			SizedBlock16_02* iterator;
			try
			{
				if (ptr != null)
				{
					Module1.dlvq((HandleSlot*)container(), ptr);
					iterator = ptr;
					completed = true;
				}
				else
				{
					iterator = null;
					completed = true;
				}
			}
			finally
			{
				if (!completed)
				{
					Module1.delete(ptr);
				}
			}
			m_pIterator = iterator;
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
					DisposeCore();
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
