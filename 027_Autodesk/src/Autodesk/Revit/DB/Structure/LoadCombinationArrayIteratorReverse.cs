/*
 * Reverse iterator for a LoadCombinationArray. It allocates an 8-byte Block8Record44 cursor on
 * each newIterator call and frees it in deleteIterator.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
	internal partial class LoadCombinationArrayIteratorReverse : LoadCombinationArrayIterator
	{
		private unsafe Block8Record44* m_pIterator;

		internal unsafe LoadCombinationArrayIteratorReverse(LoadCombinationArray pContainer)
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
			Block8Record44* iterator = (Block8Record44*)Module1.@new(8uL);
			bool success = false;
			Block8Record44* ptr;
			try
			{
				if (iterator != null)
				{
					// Unlike in the forward iterator, the first 8 bytes at the container handle
					// pass through Module1.evie, and its result becomes the starting cursor value.
					NativeHandle17* handle = container();
					*(long*)iterator = Module1.evie(*(long*)handle);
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
				// This is reached with success false only if container() or Module1.evie threw.
				// The block is freed, and m_pIterator is not assigned.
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
