/*
 * Wraps a native filter object in a managed ElementQuickFilter. Internal constructors adopt an
 * existing native pointer, while public ones get a new one from Module1.efkl and pass true as the
 * owned flag. Dispose(bool) runs this class's release step first and then always reaches the base
 * Dispose with the same flag.
 */
namespace Autodesk.Revit.DB
{
	public class ElementIsCurveDrivenFilter : ElementQuickFilter
	{
		internal unsafe ElementIsCurveDrivenFilter(global::ElementIsCurveDrivenFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
			: base((global::ElementQuickFilter*)@object, owned)
		{
		}

		internal unsafe ElementIsCurveDrivenFilter(global::ElementIsCurveDrivenFilter* @object)
			: base((global::ElementQuickFilter*)@object)
		{
		}

		/// <summary>
		/// Both public constructors pass true as owned because the pointer comes from Module1.efkl
		/// rather than from the caller; only this overload forwards inverted.
		/// </summary>
		public unsafe ElementIsCurveDrivenFilter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inverted)
			: base((global::ElementQuickFilter*)Module1.efkl(inverted), true)
		{
		}

		public unsafe ElementIsCurveDrivenFilter()
			: base((global::ElementQuickFilter*)Module1.efkl(), true)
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
					// Sits in finally so the base release still runs even if DisposeManaged
					// throws.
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
					base.Dispose(false);
				}
			}
		}
	}
}
