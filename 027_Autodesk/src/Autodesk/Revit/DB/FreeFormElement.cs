/*
 * Wraps a native FreeFormElement as a GenericForm. The pointer is cast to GenSweep for the base,
 * with or without an ownership flag. Dispose runs the empty hook and then the base Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  public class FreeFormElement : GenericForm
	{
		/// <summary>
		/// The cast target is GenSweep, the native type the GenericForm base constructor takes.
		/// </summary>
		internal unsafe FreeFormElement(global::FreeFormElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((GenSweep*)@object, owned)
		{
		}

		internal unsafe FreeFormElement(global::FreeFormElement* @object)
			: base((GenSweep*)@object)
		{
		}

		private void OnDestroy()
		{
			ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// Base disposal sits in finally, so it runs even if the hook throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
			else
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					base.Dispose(true);
				}
			}
		}
	}
}
