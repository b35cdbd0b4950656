/*
 * Reverse counterpart of the forward material iterator. It uses the same lazy 16-byte allocation
 * and cleanup, but the native iterator is set up by Module1.dqct instead of Module1.dqcr.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	internal partial class MaterialSetIteratorReverse : MaterialSetIterator
	{
		private unsafe SizedBlock16_29* m_pIterator;

		internal unsafe MaterialSetIteratorReverse(MaterialSet pContainer)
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
			SizedBlock16_29* iterator = (SizedBlock16_29*)Module1.@new(16uL);
			bool success = false;
			SizedBlock16_29* ptr;
			try
			{
				if (iterator != null)
				{
					Module1.dqct((NativeMaterialCollection*)container(), iterator);
					ptr = iterator;
					success = true;
				}
				else
				{
					// A null allocation is not treated as an error. m_pIterator becomes null and
					// no native call is made.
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
			// On explicit disposal, the base Dispose still runs in the finally block even if
			// Destroy throws. Disposal from the finalizer path skips Destroy.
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
