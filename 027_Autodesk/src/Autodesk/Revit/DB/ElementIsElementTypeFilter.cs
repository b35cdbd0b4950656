/*
 * Wraps a native filter object as a managed ElementQuickFilter; the object comes either from
 * Module1.efki or from an internal caller. Public constructors pass true as the owned flag, while
 * internal ones forward the caller's flag or leave it to the base overload. Disposal goes through
 * Dispose(bool), which calls the local release step and then the base Dispose.
 */
namespace Autodesk.Revit.DB
{
	public class ElementIsElementTypeFilter : ElementQuickFilter
	{
		/// <summary>
		/// Only casts the pointer to its base type; the caller's owned flag is passed through
		/// unchanged.
		/// </summary>
		internal unsafe ElementIsElementTypeFilter(global::ElementIsElementTypeFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
			: base((global::ElementQuickFilter*)@object, owned)
		{
		}

		internal unsafe ElementIsElementTypeFilter(global::ElementIsElementTypeFilter* @object)
			: base((global::ElementQuickFilter*)@object)
		{
		}

		public unsafe ElementIsElementTypeFilter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inverted)
			: base((global::ElementQuickFilter*)Module1.efki(inverted), true)
		{
		}

		public unsafe ElementIsElementTypeFilter()
			: base((global::ElementQuickFilter*)Module1.efki(), true)
		{
		}

		private void DisposeManaged()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void DisposeUnmanaged()
		{
			this.ReleaseUnmanagedResources(false);
		}

		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeManaged();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					this.DisposeUnmanaged();
				}
				finally
				{
					// Sits in finally so the base release still runs even if DisposeUnmanaged
					// throws.
					base.Dispose(false);
				}
			}
		}
	}
}
