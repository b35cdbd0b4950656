/*
 * Forward cursor for a ViewSet that keeps a heap-allocated native iterator in m_pIterator.
 * newIterator discards any existing iterator, allocates 16 bytes, initialises them from the
 * container through Module1.dxux and stores the result. deleteIterator frees the iterator and
 * clears the field.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class ViewSetIteratorForward : ViewSetIterator
	{
		private unsafe NativeViewCollection.iterator* m_pIterator;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.OnDispose();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}

		private void OnDispose()
		{
		}

		internal unsafe ViewSetIteratorForward(ViewSet pContainer) : base(pContainer)
		{
			this.m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (this.hasIterator())
			{
				this.deleteIterator();
			}
			NativeViewCollection.iterator* ptr = (NativeViewCollection.iterator*)Module1.@new(16UL);
			NativeViewCollection.iterator* iterator;
			// The completed flag makes finally free the new allocation only if initialisation
			// throws. When initialisation succeeds, or the allocation returned null, the flag is
			// set and nothing is freed.
			bool completed = false;
			try
			{
				if (ptr != null)
				{
					Module1.dxux((NativeViewCollection*)this.container(), ptr);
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
					Module1.delete((void*)ptr);
				}
			}
			this.m_pIterator = iterator;
		}

		private protected override unsafe void deleteIterator()
		{
			if (this.hasIterator())
			{
				Module1.delete((void*)this.m_pIterator);
				this.m_pIterator = null;
			}
		}
	}
}
