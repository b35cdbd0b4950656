/*
 * Lighting intensity wrappers. InitialIntensity reaches its native object either through an owned
 * pointer or through a WeakPointerHolder7, and four subclasses each build one native intensity
 * kind through Lightingapi. Every public subclass constructor builds its object from numeric
 * values or from another instance of the same class and passes owned = true, so the base takes
 * ownership. Disposal runs from the most derived class down: the subclass's empty release hook
 * first, then InitialIntensity.Dispose. On the explicit path that method releases native resources
 * and then the weak reference.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.Lighting
{
	public partial class InitialIntensity : IDisposable
	{
		/// <summary>
		/// Used by getNativeObject only while m_pOwnedObject is null.
		/// </summary>
		private readonly WeakPointerHolder7 m_wpRefObject;
		private unsafe global::InitialIntensity* m_pOwnedObject;

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					// In finally so the weak reference is released even if native release throws;
					// the non-disposing branch below never touches it.
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		private protected unsafe global::InitialIntensity* getNativeObject()
		{
			global::InitialIntensity* pOwnedObject;
			// An owned pointer takes priority; otherwise the weak reference supplies the pointer.
			if (m_pOwnedObject != (global::InitialIntensity*)0)
			{
				pOwnedObject = m_pOwnedObject;
			}
			else
			{
				pOwnedObject = m_wpRefObject.getValidPtr();
			}
			return pOwnedObject;
		}

		internal unsafe global::InitialIntensity* getNativeObjectAsInitialIntensity()
		{
			return this.getNativeObject();
		}
	}
	
	public class InitialFluxIntensity : InitialIntensity
	{
		internal unsafe InitialFluxIntensity(global::InitialFluxIntensity* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
			: base((global::InitialIntensity *)@object, owned)
		{
		}

		internal unsafe InitialFluxIntensity(global::InitialFluxIntensity* @object)
			: base((global::InitialIntensity *)@object)
		{
		}

		/// <summary>
		/// Asks Lightingapi for a native object built from other and takes ownership of the result
		/// (owned = true).
		/// </summary>
		public unsafe InitialFluxIntensity(InitialFluxIntensity other)
			: base((global::InitialIntensity *)Lightingapi.NewInitialFluxIntensity(other), true)
		{
		}

		public unsafe InitialFluxIntensity(double flux)
			: base((global::InitialIntensity *)Lightingapi.NewInitialFluxIntensity(flux), true)
		{
		}

		/// <summary>
		/// Empty because this subclass has no fields; everything is released by InitialIntensity.
		/// </summary>
		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					// In finally so the base release runs even when the hook throws.
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
	
	public class InitialIlluminanceIntensity : InitialIntensity
	{
		internal unsafe InitialIlluminanceIntensity(global::InitialIlluminanceIntensity* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
			: base((global::InitialIntensity *)@object, owned)
		{
		}

		internal unsafe InitialIlluminanceIntensity(global::InitialIlluminanceIntensity* @object)
			: base((global::InitialIntensity *)@object)
		{
		}

		/// <summary>
		/// Builds from another instance through Lightingapi; the new wrapper owns the result.
		/// </summary>
		public unsafe InitialIlluminanceIntensity(InitialIlluminanceIntensity other)
			: base((global::InitialIntensity *)Lightingapi.NewInitialIlluminanceIntensity(other), true)
		{
		}

		/// <summary>
		/// Takes distance then illuminance, both doubles, so the compiler cannot catch the two
		/// being swapped.
		/// </summary>
		public unsafe InitialIlluminanceIntensity(double distance, double illuminance)
			: base((global::InitialIntensity *)Lightingapi.NewInitialIlluminanceIntensity(distance, illuminance), true)
		{
		}

		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					// Same chain as the other subclasses: the empty hook, then
					// InitialIntensity.Dispose, even on exceptions.
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}

	public class InitialLuminousIntensity : InitialIntensity
	{
		internal unsafe InitialLuminousIntensity(global::InitialLuminousIntensity* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
			: base((global::InitialIntensity *)@object, owned)
		{
		}

		internal unsafe InitialLuminousIntensity(global::InitialLuminousIntensity* @object)
			: base((global::InitialIntensity *)@object)
		{
		}

		public unsafe InitialLuminousIntensity(InitialLuminousIntensity other)
			: base((global::InitialIntensity *)Lightingapi.NewInitialLuminousIntensity(other), true)
		{
		}

		/// <summary>
		/// A single luminosity value is passed straight to Lightingapi, and the result is owned by
		/// the base.
		/// </summary>
		public unsafe InitialLuminousIntensity(double luminosity)
			: base((global::InitialIntensity *)Lightingapi.NewInitialLuminousIntensity(luminosity), true)
		{
		}

		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					// base.Dispose is in finally, so InitialIntensity still releases even if the
					// hook throws.
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
	
	public class InitialWattageIntensity : InitialIntensity
	{
		internal unsafe InitialWattageIntensity(global::InitialWattageIntensity* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
			: base((global::InitialIntensity *)@object, owned)
		{
		}

		internal unsafe InitialWattageIntensity(global::InitialWattageIntensity* @object)
			: base((global::InitialIntensity *)@object)
		{
		}

		public unsafe InitialWattageIntensity(InitialWattageIntensity other)
			: base((global::InitialIntensity *)Lightingapi.NewInitialWattageIntensity(other), true)
		{
		}

		/// <summary>
		/// Argument order is efficacy then wattage, both doubles, so the compiler cannot catch the
		/// two being swapped.
		/// </summary>
		public unsafe InitialWattageIntensity(double efficacy, double wattage)
			: base((global::InitialIntensity *)Lightingapi.NewInitialWattageIntensity(efficacy, wattage), true)
		{
		}

		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					// The finally guarantees InitialIntensity.Dispose runs with the same disposing
					// flag.
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
