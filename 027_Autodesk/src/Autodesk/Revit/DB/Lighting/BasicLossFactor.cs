/*
 * Wraps a native basic loss factor as a managed LossFactor, either around an existing native
 * pointer or around a new native object that the public constructors build and mark as owned.
 * Disposal runs this class's release step before the base class's.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Lighting
{
	public class BasicLossFactor : LossFactor
	{
		/// <summary>
		/// The owned flag goes straight to the base class; the other internal constructor leaves it
		/// to the base default.
		/// </summary>
		internal unsafe BasicLossFactor(global::BasicLossFactor* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::LossFactor*)@object, owned)
		{
		}

		internal unsafe BasicLossFactor(global::BasicLossFactor* @object) : base((global::LossFactor*)@object)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes the base Dispose run even if the release step throws.
				try
				{
					ReleaseUnmanagedResources(true);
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
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		public unsafe BasicLossFactor(BasicLossFactor other) : base((global::LossFactor*)Module1.efis(other), true)
		{
		}

		/// <summary>
		/// Builds a new native object from the given value and passes true as owned.
		/// </summary>
		public unsafe BasicLossFactor(double lossFactorIn) : base((global::LossFactor*)Module1.efis(lossFactorIn), true)
		{
		}

		public unsafe BasicLossFactor() : base((global::LossFactor*)Module1.efis(), true)
		{
		}

		private void Destroy()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void FinalizeNative()
		{
			this.ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Does nothing here; a derived class may override it to release its own resources first.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}
