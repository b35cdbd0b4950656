/*
 * Wraps a native rebar object as a managed Element and passes the pointer, plus an optional
 * ownership flag, to the Element base. Each Dispose path calls the release hook and then calls the
 * base Dispose in a finally, so the base still runs if the hook throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
	/// Represents a Rebar element in the Revit model.
	/// </summary>
	public partial class Rebar : Element
	{
		internal unsafe Rebar(global::Rebar* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		internal unsafe Rebar(global::Rebar* @object) : base((global::Element*)@object)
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
		/// Empty here. An override receives true through Destruct and false through FinalizeNative.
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
