/*
 * Holds one native SolidOptions pointer, which must be non-null at construction. The public
 * Dispose passes it to Module1.delete. The finalizer passes it to Module1.emsr with
 * Module1.evrh(Module1.evni()), making no call when evni() returns null. The field is cleared in
 * both cases, so later Dispose calls and the finalizer find nothing to do.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class SolidOptions : IDisposable
	{
		private unsafe global::SolidOptions* m_pOwnedObject;

		/// <summary>
		/// The field is set before the check, so on a null argument the finalizer of the partly
		/// built object sees null and returns.
		/// </summary>
		internal unsafe SolidOptions(global::SolidOptions* @object)
		{
			global::SolidOptions* ptr = @object;
			this.m_pOwnedObject = ptr;
			if (ptr == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIGeometryCreationUtilities.cpp", 44, "Autodesk::Revit::DB::SolidOptions::SolidOptions"), "object");
			}
		}

		~SolidOptions()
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
		/// The disposing branch makes one Module1.delete call. The finalizer branch routes through
		/// the application object and is skipped if Module1.evni() is null.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::SolidOptions* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					void* ptr = pOwnedObject;
					Module1.delete(ptr);
				}
				else if (Module1.evni() != null)
				{
          Module1.emsr(Module1.evrh(Module1.evni()), this.m_pOwnedObject);
        }
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::SolidOptions* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		/// <summary>
		/// Same pointer as getNativeObject, exposed at internal scope.
		/// </summary>
		internal unsafe global::SolidOptions* getNativeObjectAsSolidOptions()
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
		/// After Dispose(true) clears the field, SuppressFinalize removes the finalizer run.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
