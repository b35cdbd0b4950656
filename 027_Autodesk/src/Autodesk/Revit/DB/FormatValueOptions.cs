/*
 * Holds one native FormatValueOptions pointer. The public Dispose passes it to Module1.ewhf and
 * then Module1.delete. The finalizer instead hands it to Module1.elvf with
 * Module1.evrh(Module1.evni()), and makes no call if evni() returns null. Both paths null the
 * field, so a repeated Dispose or a later finalizer does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class FormatValueOptions : IDisposable
	{
		private unsafe global::FormatValueOptions* m_pOwnedObject;

		~FormatValueOptions()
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

		/// <summary>
		/// disposing is true from the public Dispose and OnDestroy, and false from the finalizer
		/// and OnFinalize. Only the false path depends on Module1.evni() being non-null.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::FormatValueOptions* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					global::FormatValueOptions* ptr = pOwnedObject;
					Module1.ewhf(ptr);
					Module1.delete((void*)ptr);
				}
				else if (Module1.evni() != null)
				{
					global::RevitApplication* pInstance = Module1.evni();
					global::FormatValueOptions* ownedObject = this.m_pOwnedObject;
					Module1.elvf(Module1.evrh(pInstance), ownedObject);
				}
				this.m_pOwnedObject = null;
			}
		}

    /// <summary>
    /// Gets the pointer of the FormatValueOptions object (essentially a FormatValueOptions pointer).
    /// </summary>
		private protected unsafe global::FormatValueOptions* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

    /// <summary>
    /// Gets the pointer of the FormatValueOptions object (essentially a FormatValueOptions pointer).
    /// </summary>
		internal unsafe global::FormatValueOptions* getNativeObjectAsFormatValueOptions()
		{
			return this.m_pOwnedObject;
		}

		/// <summary>
		/// Both branches pass their own flag value on. A derived override that does not call down
		/// never reaches the private field's release.
		/// </summary>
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
    /// Normal .NET-style Dispose function to release the FormatValueOptions.
    /// </summary>
    public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
