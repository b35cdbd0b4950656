/*
 * Forward iterator for a SpaceSet, holding one 16-byte native iterator that Module1.dzos
 * initializes from the set's container. Creating a new iterator first deletes any existing one,
 * and deletion frees the block and nulls the field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB.Mechanical
{
	internal partial class SpaceSetIteratorForward : SpaceSetIterator
	{
		private unsafe NativeSpaceCollection.iterator* m_pIterator;

		internal unsafe SpaceSetIteratorForward(SpaceSet pContainer)
			: base(pContainer)
		{
			// Starts with no native iterator. The base MoveNext calls newIterator to create one
			// when hasIterator reports none.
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
			NativeSpaceCollection.iterator* iterator = (NativeSpaceCollection.iterator*)Module1.@new(16uL);
			bool success = false;
			NativeSpaceCollection.iterator* ptr;
			try
			{
				if (iterator != null)
				{
					Module1.dzos((NativeSpaceCollection*)container(), iterator);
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
			// The hasIterator guard makes a call with no iterator do nothing.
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
