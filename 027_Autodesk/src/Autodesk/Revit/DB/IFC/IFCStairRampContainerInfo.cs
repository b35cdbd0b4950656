/*
 * Resolves a native IFCStairRamp pointer, from an owned pointer or else from a reference object,
 * and releases it through the standard dispose pattern. Dispose(true) releases managed-side
 * resources and then disposes the reference object, while Dispose(false) only releases unmanaged
 * ones.
 */
using Autodesk.Revit.Exceptions;
namespace Autodesk.Revit.DB.IFC
{
	/// <summary>
	/// Represents the information about the type (stair or ramp) points to by an IFCStairOrRampType object.
	/// </summary>
	public partial class IFCStairRampContainerInfo : global::System.IDisposable
	{
		private readonly lhe m_wpRefObject;

		private unsafe IFCStairRamp* m_pOwnedObject;

		private void ReleaseManaged()
		{
			ReleaseUnmanagedResources(managed: true);
		}

		private void ReleaseUnmanaged()
		{
			ReleaseUnmanagedResources(managed: false);
		}

		private protected unsafe IFCStairRamp* getNativeObject()
		{
			IFCStairRamp* owned = m_pOwnedObject;
			// The owned pointer wins; only when it is null is the pointer taken from the reference
			// object.
			return owned != null ? owned : m_wpRefObject.getValidPtr();
		}

		internal unsafe IFCStairRamp* getNativeObjectAsIFCStairRamp()
		{
			IFCStairRamp* owned = m_pOwnedObject;
			return owned != null ? owned : m_wpRefObject.getValidPtr();
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseManaged();
				}
				finally
				{
					// Runs in finally so the reference object is disposed even if ReleaseManaged
					// throws.
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanaged();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Cleanup already ran, so finalization is skipped.
			global::System.GC.SuppressFinalize(this);
		}
	}
}
