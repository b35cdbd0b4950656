/*
 * Walks the rebar hook type set forward while owning a single native iterator. newIterator
 * discards any current iterator, allocates a 16-byte block on the native heap and has
 * HookTypeSetBegin point it at the set's beginning. deleteIterator releases the block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
	internal partial class RebarHookTypeSetIteratorForward : RebarHookTypeSetIterator
	{
		/// <summary>
		/// Null while no iterator is live. The constructor sets it that way, and deleteIterator
		/// restores it after freeing.
		/// </summary>
		private unsafe Native.Layouts.NativeHookTypeSet.iterator* m_pIterator;

		internal unsafe RebarHookTypeSetIteratorForward(RebarHookTypeSet pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}

		private void Destruct()
		{
		}

		private protected override unsafe void newIterator()
		{
			Native.Layouts.NativeHookTypeSet.iterator* ptr;
			Native.Layouts.NativeHookTypeSet.iterator* iterator;
			if (hasIterator())
			{
				deleteIterator();
			}
			ptr = (Native.Layouts.NativeHookTypeSet.iterator*)NativeModule.@new(16ul);
			// Flips to true only after HookTypeSetBegin returns, so a throw there leaves it false
			// and the finally frees the allocation.
			bool constructed = false;
			try
			{
				if (ptr != null)
				{
					NativeModule.HookTypeSetBegin((Native.Layouts.NativeHookTypeSet*)this.container(), ptr);
					iterator = ptr;
				}
				else
				{
					iterator = null;
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					NativeModule.delete((void*)ptr);
				}
			}
			this.m_pIterator = iterator;
		}

		private protected override unsafe void deleteIterator()
		{
			if (hasIterator())
			{
				NativeModule.delete((void*)this.m_pIterator);
				this.m_pIterator = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
