/*
 * Wraps a native link load content object as an ExternalResourceLoadContent, passing its pointer
 * and optional owned flag to that base class. Dispose runs the empty ReleaseUnmanagedResources
 * hook and then the base Dispose with the same flag from a finally block.
 */
using System.Windows.Interop;
using System.Windows.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
	public class LinkLoadContent : ExternalResourceLoadContent
	{
		internal unsafe LinkLoadContent(global::LinkLoadContent* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base(@object, owned)
		{
		}

		internal unsafe LinkLoadContent(global::LinkLoadContent* @object)
			: base(@object)
		{
		}

		void DisposeManagedResources()
		{
			ReleaseUnmanagedResources(true);
		}

		void DisposeUnmanagedResources()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Free managed resources.
		/// This should NOT be implemented by hand in partial classes.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// This order puts derived cleanup before base cleanup, and finally keeps the base step
		/// running if the hook throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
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
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	} /* LinkLoadContent */
} /* namespace Autodesk.Revit.DB */
