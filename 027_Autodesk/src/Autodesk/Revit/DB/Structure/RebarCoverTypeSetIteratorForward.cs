/*
 * Walks the rebar cover type set forward and keeps one heap-allocated native iterator. newIterator
 * frees any existing one, allocates a 16-byte block and lets CoverTypeSetBegin place it at the
 * set's beginning. deleteIterator frees the block and clears the field.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
	internal partial class RebarCoverTypeSetIteratorForward : RebarCoverTypeSetIterator
	{
		/// <summary>
		/// Null means no iterator is live. The constructor and deleteIterator both leave it null.
		/// </summary>
		private unsafe Native.Layouts.NativeCoverTypeSet.iterator* m_pIterator;

		internal unsafe RebarCoverTypeSetIteratorForward(RebarCoverTypeSet pContainer) : base(pContainer)
		{
			m_pIterator = null;
		}

		private void Destruct()
		{
		}

		private protected override unsafe void newIterator()
		{
			Native.Layouts.NativeCoverTypeSet.iterator* ptr;
			Native.Layouts.NativeCoverTypeSet.iterator* iterator;
			if (hasIterator())
			{
				deleteIterator();
			}
			ptr = (Native.Layouts.NativeCoverTypeSet.iterator*)NativeModule.@new(16ul);
			// Set only after CoverTypeSetBegin returns, so if that call throws, the finally frees
			// the block and the exception still propagates.
			bool constructed = false;
			try
			{
				if (ptr != null)
				{
					NativeModule.CoverTypeSetBegin((Native.Layouts.NativeCoverTypeSet*)this.container(), ptr);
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
