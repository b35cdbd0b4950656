using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Owns one native frame and releases it once, on Dispose or from the finalizer.
	/// </summary>
	public partial class Frame : IDisposable
	{
		private unsafe global::Frame* m_pOwnedObject;

		~Frame()
		{
			this.Dispose(false);
		}

		private void OnDestroy()
		{
			ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::Frame* pOwnedObject = this.m_pOwnedObject;
			// Null means already released, so repeated Dispose is a no-op.
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					// Deleted directly, with no extra call beforehand.
					void* ptr = pOwnedObject;
					Module1.delete(ptr);
				}
				else if (Module1.evni() != null)
				{
          Module1.elvg(Module1.evrh(Module1.evni()), this.m_pOwnedObject);
        }
				// Cleared after either branch so the frame cannot be released twice.
				this.m_pOwnedObject = null;
			}
		}

    /// <summary>
    /// Gets the pointer of the Frame object (essentially a Frame pointer).
    /// </summary>
		private protected unsafe global::Frame* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

    /// <summary>
    /// Gets the pointer of the Frame object (essentially a Frame pointer).
    /// </summary>
		internal unsafe global::Frame* getNativeObjectAsFrame()
		{
			return this.m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				this.ReleaseUnmanagedResources(false);
			}
			else
			{
				this.ReleaseUnmanagedResources(true);
			}
		}

    /// <summary>
    /// Normal .NET-style Dispose function to release the Frame.
    /// </summary>
    public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
