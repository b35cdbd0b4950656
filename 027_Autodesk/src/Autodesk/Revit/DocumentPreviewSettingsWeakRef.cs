/*
 * Owns a native weak-pointer block for DocumentPreviewSettings. Disposal and finalization both
 * free it through deleteWeakPointer, which is safe to call repeatedly because it clears the field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal partial class DocumentPreviewSettingsWeakRef : IDisposable
	{
		private unsafe NativeStruct25* m_weakPtr;

		~DocumentPreviewSettingsWeakRef()
		{
			Dispose(false);
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct25* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					// Frees the block through Module1.ehmm. The field is then cleared in finally
					// whether or not that call succeeds.
					Module1.ehmm(weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
