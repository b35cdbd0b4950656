/*
 * Wraps a pointer to a native CanExportExtrusionInfo object that this instance owns, exposes it to
 * internal and derived code, and releases it at most once. Dispose() takes the disposing path and
 * frees it with Module1.delete. The non-disposing path, reached through ReleaseFromFinalizer,
 * hands it to Module1.ebos instead.
 */
using Autodesk.Revit.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.IFC
{
	public class IFCExtrusionCalculatorOptions : IDisposable
	{
		/// <summary>
		/// Set to null after release, so later release calls do nothing and both getters return
		/// null.
		/// </summary>
		private unsafe CanExportExtrusionInfo* m_pOwnedObject;

		internal unsafe IFCExtrusionCalculatorOptions(CanExportExtrusionInfo* @object)
		{
			m_pOwnedObject = @object;
			// A null pointer is rejected with ArgumentNullException for parameter "object".
			if (@object == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIIfcExtrusion.cpp", 418, "Autodesk::Revit::DB::IFC::IFCExtrusionCalculatorOptions::IFCExtrusionCalculatorOptions"), "object");
			}
		}

		private void ReleaseFromFinalizer()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			CanExportExtrusionInfo* m_pOwnedObject = this.m_pOwnedObject;
			if (m_pOwnedObject != null)
			{
				if (disposing)
				{
					Module1.delete((void*)m_pOwnedObject);
				}
				else if (Module1.eicx() != null)
				{
					Module1.ebos(Module1.eigy(Module1.eicx()), this.m_pOwnedObject);
				}
				this.m_pOwnedObject = null;
			}
		}

		protected unsafe CanExportExtrusionInfo* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe CanExportExtrusionInfo* getNativeObjectAsCanExportExtrusionInfo()
		{
			return m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
		{
			if (e)
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			ReleaseFromFinalizer();
		}

		public void Dispose()
		{
			Dispose(true);
			// Runs after the release so the GC skips any finalizer for this instance.
			GC.SuppressFinalize(this);
		}
	}
}
