/*
 * Reverse cursor for a ViewSet that keeps its native iterator in m_pIterator. newIterator drops
 * any previous iterator, allocates 16 bytes and sets them up from the container with Module1.dxuz.
 * deleteIterator frees that block and nulls the field.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class ViewSetIteratorReverse : ViewSetIterator
	{
		private unsafe Block16Record04* m_pIterator;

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

		internal unsafe ViewSetIteratorReverse(ViewSet pContainer) : base(pContainer)
		{
			this.m_pIterator = null;
		}

		private protected override unsafe void newIterator()
		{
			if (this.hasIterator())
			{
				this.deleteIterator();
			}
			Block16Record04* ptr = (Block16Record04*)Module1.@new(16UL);
			Block16Record04* iterator;
			bool completed = false;
			try
			{
				// A null allocation stores null as the iterator instead of throwing.
				if (ptr != null)
				{
					Module1.dxuz((NativeViewCollection*)this.container(), ptr);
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
				// This frees the block only when Module1.dxuz throws before completed is set.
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
