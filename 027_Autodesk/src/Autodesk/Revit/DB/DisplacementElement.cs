/*
 * Exposes a native DisplacementElement as an Element, casting the pointer up to the Element base
 * along with an optional ownership flag. Disposal runs the release hook first and then base
 * disposal.
 */
using Autodesk.Revit;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class DisplacementElement : Element
	{
		internal unsafe DisplacementElement(global::DisplacementElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe DisplacementElement(global::DisplacementElement* @object)
			: base((global::Element*)@object)
		{
		}

		/// <summary>
		/// Empty hook that Dispose calls before base.Dispose; derived classes can free their own
		/// resources here.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure base disposal still happens if the hook fails.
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
