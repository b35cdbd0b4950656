/*
 * Presents a native WorksetVisibilitySettingsElem as an Element by casting its pointer to Element*
 * for the base constructors, with or without the owned flag. Dispose first calls this class's
 * empty ReleaseUnmanagedResources and then calls base.Dispose with the same disposing flag inside
 * a finally. That order lets a subclass override the release step while base cleanup still runs if
 * the release step throws.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
	public class WorksetDefaultVisibilitySettings : global::Autodesk.Revit.DB.Element
	{
		internal unsafe WorksetDefaultVisibilitySettings(WorksetVisibilitySettingsElem* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe WorksetDefaultVisibilitySettings(WorksetVisibilitySettingsElem* @object)
			: base((global::Element*)@object)
		{
		}

		protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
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
	}
}
