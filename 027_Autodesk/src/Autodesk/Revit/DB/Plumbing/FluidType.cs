/*
 * Wraps a native RbsFluidType as an ElementType and exposes its temperatures through enumeration.
 * The non-generic GetEnumerator goes through the virtual GetBasicIEnumerator, which returns the
 * public GetEnumerator's result. GetFluidTemperatureSetIterator links each iterator it returns
 * back to this object. Dispose runs an empty hook and then the base Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Plumbing
{
  /// <summary>
  /// The FluidType is a container of fluid temperature data objects.
  /// </summary>
  public partial class FluidType : ElementType, IEnumerable<FluidTemperature>
	{
		internal unsafe FluidType(RbsFluidType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ElementType*)@object, owned)
		{
		}

		internal unsafe FluidType(RbsFluidType* @object)
			: base((global::ElementType*)@object)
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
		/// Virtual, so a derived class can change what non-generic enumeration yields. Here it
		/// forwards to the public GetEnumerator.
		/// </summary>
		internal virtual IEnumerator GetBasicIEnumerator()
		{
			return this.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetBasicIEnumerator();
		}

		/// <summary>
		/// The back-reference is set before the iterator is returned, so callers never receive one
		/// without it.
		/// </summary>
		public FluidTemperatureSetIterator GetFluidTemperatureSetIterator()
		{
			FluidTemperatureSetIterator result = this.GetFluidTemperatureSetIteratorInternal();
			result.SetReferenceToFluidType(this);
			return result;
		}

		/// <summary>
		/// base.Dispose sits in finally and runs with the same flag even if the hook throws.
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
