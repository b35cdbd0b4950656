/*
 * Wraps a native rebar bar type as a managed ElementType and passes the pointer, plus an optional
 * ownership flag, to the ElementType base. Dispose(true) goes through Destruct and Dispose(false)
 * goes through FinalizeNative. Both end in the release hook with that same flag, and a finally
 * makes sure the base Dispose runs afterwards.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
	/// Represents a rebar bar type in the Revit model.
	/// </summary>
	public class RebarBarType : ElementType
	{
		internal unsafe RebarBarType(global::RebarBarType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
		{
		}

		internal unsafe RebarBarType(global::RebarBarType* @object) : base((global::ElementType*)@object)
		{
		}

		private void Destruct()
		{
			ReleaseUnmanagedResources(true);
		}

		private void FinalizeNative()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Does nothing here, so an override is the only place either dispose path can free more
		/// native state.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			try
			{
				FinalizeNative();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
