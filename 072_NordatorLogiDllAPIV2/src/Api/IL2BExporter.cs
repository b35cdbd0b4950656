/*
 * Collects elevations by GUID string through AddElevation and ClearElevations. GetExport then
 * returns a file name, or GetExportStream returns an IStream, each together with a message string.
 * Strings cross as BSTRs, so the marshaller converts them, and results are one-byte booleans.
 */
using System;
using System.Runtime.InteropServices;
using Nordator.LogiDll.API.V2.Utils.Attributes;
using System.Runtime.InteropServices.ComTypes;

namespace Nordator.LogiDll.API.V2.Api
{
	#region IL2BExporter

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("44E477F0-7FE0-4633-B38E-F6C73BE00EB4")]
	public interface IL2BExporter : IDisposable
	{
		[PreserveSig]
		[AvailableSince(11, 0, 3, 11)]
		[return: MarshalAs(UnmanagedType.I1)]
		bool AddElevation([MarshalAs(UnmanagedType.BStr), In] string elevationGuid);

		[PreserveSig]
		[AvailableSince(11, 0, 3, 11)]
		void ClearElevations();

		[PreserveSig]
		[AvailableSince(11, 0, 3, 11)]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetExport([MarshalAs(UnmanagedType.BStr)] out string filename, [MarshalAs(UnmanagedType.BStr)] out string message);

		[PreserveSig]
		[AvailableSince(11, 0, 3, 11)]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetExportStream([MarshalAs(UnmanagedType.Interface)] out IStream stream, [MarshalAs(UnmanagedType.BStr)] out string message);
	}

	#endregion
}
