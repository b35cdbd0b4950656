/*
 * Reverse LoadUsageArray iterator holding an 8-byte Block8Record45 cursor. Its starting value is
 * Module1.evie applied to the first word at the container handle.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
	internal partial class LoadUsageArrayIteratorReverse : LoadUsageArrayIterator
	{
		private unsafe Block8Record45* m_pIterator;

		internal unsafe LoadUsageArrayIteratorReverse(LoadUsageArray pContainer)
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
			// Any previous cursor was freed just above, so this allocation is the only one the
			// object holds.
			Block8Record45* iterator = (Block8Record45*)Module1.@new(8uL);
			bool success = false;
			Block8Record45* ptr;
			try
			{
				if (iterator != null)
				{
					NativeHandle18* handle = container();
					*(long*)iterator = Module1.evie(*(long*)handle);
					ptr = iterator;
					success = true;
				}
				else
				{
					// With a null allocation the iterator stays absent, and the finally block has
					// nothing to free.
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
				m_pIterator = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal runs Destroy and then, in all cases, the base Dispose. Finalizer
			// disposal goes straight to the base.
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
