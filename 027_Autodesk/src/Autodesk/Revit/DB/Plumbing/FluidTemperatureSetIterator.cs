/*
 * Enumerates FluidTemperature objects over a non-null native iterator pointer. Current defers to
 * GetCurrent, and the non-generic Current returns that same object. The class also holds a managed
 * FluidType reference, set by FluidType.GetFluidTemperatureSetIterator. Disposal passes the native
 * pointer to Module1.delete, or from the finalizer to Module1.erkd through the application object,
 * then clears it. The FluidType reference is left in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Plumbing
{
  /// <summary>
  /// An iterator to visit temperature data objects in a temperature set.
  /// </summary>
  public partial class FluidTemperatureSetIterator : IEnumerator<FluidTemperature>
	{
		/// <summary>
		/// Only written, through SetReferenceToFluidType. As a strong reference, it keeps the
		/// FluidType reachable for as long as this iterator is.
		/// </summary>
		private FluidType m_referenceToFluidType;

		private unsafe global::FluidTemperatureSetIterator* m_pOwnedObject;

		/// <summary>
		/// The field is set before the null check, so after the throw the finalizer sees null and
		/// makes no call.
		/// </summary>
		internal unsafe FluidTemperatureSetIterator(global::FluidTemperatureSetIterator* @object)
		{
			global::FluidTemperatureSetIterator* ptr = @object;
			this.m_pOwnedObject = ptr;
			if (ptr == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRbsFluidType.cpp", 36, "Autodesk::Revit::DB::Plumbing::FluidTemperatureSetIterator::FluidTemperatureSetIterator"), "object");
			}
		}

		~FluidTemperatureSetIterator()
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
		/// Here the disposing branch makes a single Module1.delete call. The finalizer branch is
		/// skipped when Module1.evni() returns null, but the field is cleared either way.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::FluidTemperatureSetIterator* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					global::FluidTemperatureSetIterator* ptr = pOwnedObject;
					Module1.delete((void*)ptr);
				}
				else if (Module1.evni() != null)
				{
          Module1.erkd(Module1.evrh(Module1.evni()), this.m_pOwnedObject);
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Each read calls GetCurrent again, and nothing is cached here.
		/// </summary>
		public virtual FluidTemperature Current
		{
			get
			{
				return this.GetCurrent();
			}
		}

		object IEnumerator.Current
		{
			get
			{
				return this.Current;
			}
		}

		/// <summary>
		/// Called by FluidType.GetFluidTemperatureSetIterator right after the iterator is made. A
		/// later call replaces the reference.
		/// </summary>
		internal void SetReferenceToFluidType(FluidType refToFluidType)
		{
			this.m_referenceToFluidType = refToFluidType;
		}

		private protected unsafe global::FluidTemperatureSetIterator* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::FluidTemperatureSetIterator* getNativeObjectAsFluidTemperatureSetIterator()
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

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
