/*
 * Forward iterator for a LoadUsageArray, built like the load combination one. An 8-byte PairCursor
 * is allocated with Module1.@new and seeded by copying the first 8 bytes at the container handle.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using Native.Std70;

namespace Autodesk.Revit.DB.Structure
{
	internal partial class LoadUsageArrayIteratorForward : LoadUsageArrayIterator
	{
		private unsafe PairCursor* m_pIterator;

		internal unsafe LoadUsageArrayIteratorForward(LoadUsageArray pContainer)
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
			PairCursor* iterator = (PairCursor*)Module1.@new(8uL);
			bool success = false;
			PairCursor* ptr;
			try
			{
				if (iterator != null)
				{
					// Here container() yields a NativeHandle18 pointer, and its leading word
					// becomes the cursor's starting value.
					NativeHandle18* handle = container();
					*(long*)iterator = *(long*)handle;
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
			// Freeing only when hasIterator is true, then nulling the field, lets both Reset and
			// newIterator call this without freeing a block twice.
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
