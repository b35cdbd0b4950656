/*
 * Forward iterator for a LoadCombinationArray whose native iterator is a single 8-byte cursor.
 * newIterator allocates the cursor and seeds it with a plain copy of the first 8 bytes at the
 * container handle, making no native call. The usual delete and dispose steps free it.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using Native.Std70;

namespace Autodesk.Revit.DB.Structure
{
	internal partial class LoadCombinationArrayIteratorForward : LoadCombinationArrayIterator
	{
		private unsafe NodeCursor* m_pIterator;

		internal unsafe LoadCombinationArrayIteratorForward(LoadCombinationArray pContainer)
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
			NodeCursor* iterator = (NodeCursor*)Module1.@new(8uL);
			bool success = false;
			NodeCursor* ptr;
			try
			{
				if (iterator != null)
				{
					// The starting value is copied, not referenced, so an existing cursor does not
					// see later changes to that handle word.
					NativeHandle17* handle = container();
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
