/*
 * Wraps a native path reinforcement as an Element, passing the pointer and the optional owned flag
 * to the base. Disposal calls the virtual ReleaseUnmanagedResources hook, with true for
 * Dispose(true) and false otherwise, before the base Dispose runs in a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
	public class PathReinforcement : Element
	{
		internal unsafe PathReinforcement(global::PathReinforcement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe PathReinforcement(global::PathReinforcement* @object)
			: base((global::Element*)@object)
		{
		}

		private void DisposeCore()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void FinalizeCore()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// This hook is empty here; an override can free extra native state, and it runs before the
		/// Element cleanup.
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
					DisposeCore();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					FinalizeCore();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
