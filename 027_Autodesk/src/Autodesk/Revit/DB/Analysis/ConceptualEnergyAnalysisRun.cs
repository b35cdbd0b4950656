/*
 * Wraps a native ConceptualEnergyAnalysisRun pointer for managed callers. The pointer is either
 * owned directly or obtained through m_wpRefObject. Both getters prefer the owned pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Analysis
{
    using lhe = global::Autodesk.Revit.DB.IFC.lhe;
	public partial class ConceptualEnergyAnalysisRun : IDisposable
	{
		private unsafe global::ConceptualEnergyAnalysisRun* m_pOwnedObject;

		private readonly lhe m_wpRefObject;

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// A true argument releases unmanaged resources with true, then disposes m_wpRefObject.
			// A false argument only releases them with false and leaves m_wpRefObject alone.
			if (disposing)
			{
				// The finally block disposes m_wpRefObject even if the release throws.
				try
				{
					ReleaseManagedResources();
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				ReleaseNativeResources();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// Resources are already released here, so the finalizer is not needed.
			GC.SuppressFinalize(this);
		}

		private void ReleaseManagedResources()
		{
			ReleaseUnmanagedResources(true);
		}

		private void ReleaseNativeResources()
		{
			ReleaseUnmanagedResources(false);
		}

		private protected unsafe global::ConceptualEnergyAnalysisRun* getNativeObject()
		{
			global::ConceptualEnergyAnalysisRun* pOwnedObject = this.m_pOwnedObject;
			// A null owned pointer falls back to m_wpRefObject.getValidPtr().
			return (pOwnedObject != null) ? pOwnedObject : (global::ConceptualEnergyAnalysisRun*)m_wpRefObject.getValidPtr();
		}

		internal unsafe global::ConceptualEnergyAnalysisRun* getNativeObjectAsConceptualEnergyAnalysisRun()
		{
			global::ConceptualEnergyAnalysisRun* pOwnedObject = this.m_pOwnedObject;
			return (pOwnedObject != null) ? pOwnedObject : (global::ConceptualEnergyAnalysisRun*)m_wpRefObject.getValidPtr();
		}
	}
}
