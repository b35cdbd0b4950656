/*
 * Wraps a native FilterElement as an Element, casting the pointer to the native Element type for
 * the base. Dispose calls the empty release hook and then base.Dispose with the same flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class FilterElement : Element
	{
		internal unsafe FilterElement(global::FilterElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe FilterElement(global::FilterElement* @object)
			: base((global::Element*)@object)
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

		/// <summary>
		/// Empty hook that a derived class can override. It runs before base.Dispose for both flag
		/// values.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// The finally block ensures the base is disposed even when the hook throws.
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
