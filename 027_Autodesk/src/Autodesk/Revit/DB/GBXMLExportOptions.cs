/*
 * Owns a native GBXMLExportOptions pointer supplied at construction and rejects a null one. The
 * only native access is through the pointer getters. The pointer is released by Dispose or by the
 * finalizer, through ReleaseOnDispose or ReleaseOnFinalize respectively.
 */
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class GBXMLExportOptions : IDisposable
	{
		private unsafe global::GBXMLExportOptions* m_pOwnedObject;

		internal unsafe GBXMLExportOptions(global::GBXMLExportOptions* @object)
		{
			// The field is assigned before the null check. A null argument therefore leaves it
			// null when the Revit ArgumentNullException for parameter "object" is thrown.
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIGBXMLExportOptions.cpp", 29, "Autodesk::Revit::DB::GBXMLExportOptions::GBXMLExportOptions"), "object");
			}
		}

		~GBXMLExportOptions()
		{
			Dispose(false);
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::GBXMLExportOptions* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				// Explicit disposal passes the pointer straight to Module1.delete with no
				// preceding call. The finalizer passes it to Module1.emro, only when
				// Module1.evni() is non-null.
				if (disposing)
				{
					Module1.delete((void*)nativeObject);
				}
				else if (Module1.evni() != null)
				{
					Module1.emro(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				// After this, both getters return null and further release calls do nothing.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::GBXMLExportOptions* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::GBXMLExportOptions* getNativeObjectAsGBXMLExportOptions()
		{
			return m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseOnDispose();
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
