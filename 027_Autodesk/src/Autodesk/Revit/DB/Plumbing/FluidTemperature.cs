/*
 * Holds one non-null native RbsFluidTemperature pointer, checked at construction. The public
 * Dispose passes it to Module1.fgyy and then Module1.ffsr. The finalizer passes it to Module1.erkf
 * with Module1.evrh(Module1.evni()), or skips that call when evni() is null. The field is then
 * cleared, so further releases do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Plumbing
{
  /// <summary>
  /// A temperature data object.
  /// </summary>
  public class FluidTemperature : IDisposable
	{
		private unsafe RbsFluidTemperature* m_pOwnedObject;

		/// <summary>
		/// The field is assigned before the check. A null argument leaves it null, so the finalizer
		/// of the half-built object makes no Module1 call.
		/// </summary>
		internal unsafe FluidTemperature(RbsFluidTemperature* @object)
		{
			RbsFluidTemperature* ptr = @object;
			this.m_pOwnedObject = ptr;
			if (ptr == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRbsFluidType.cpp", 157, "Autodesk::Revit::DB::Plumbing::FluidTemperature::FluidTemperature"), "object");
			}
		}

		~FluidTemperature()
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
		/// The disposing flag selects the direct calls or the path through the application object.
		/// A null field returns at once.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			RbsFluidTemperature* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					RbsFluidTemperature* ptr = pOwnedObject;
					Module1.fgyy(ptr);
					Module1.ffsr((void*)ptr);
				}
				else if (Module1.evni() != null)
				{
					global::RevitApplication* pInstance = Module1.evni();
					RbsFluidTemperature* ownedObject = this.m_pOwnedObject;
					Module1.erkf(Module1.evrh(pInstance), ownedObject);
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Returns null after release; earlier copies of the pointer are not affected.
		/// </summary>
		private protected unsafe RbsFluidTemperature* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe RbsFluidTemperature* getNativeObjectAsRbsFluidTemperature()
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
		/// Dispose(true) clears the field first, then SuppressFinalize removes the now-redundant
		/// finalizer run.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
