/*
 * Describes one surface through a raw pointer from Surface and inside and outside colours as
 * 32-bit ints. Unlike its siblings, it does not extend IDisposable.
 */
using System;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api
{
	#region Interfaces

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("68689936-69E2-42F4-A8D1-BE6221229054")]
	public interface IElevationDataSurface
	{
		[PreserveSig]
		IntPtr Surface();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		int InsideRgb();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I4)]
		int OutsideRgb();
	}

	#endregion
}
