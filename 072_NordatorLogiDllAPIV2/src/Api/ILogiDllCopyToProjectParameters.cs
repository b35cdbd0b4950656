/*
 * Takes the parameters for copying an elevation into a project. These are the source elevation
 * GUID, the target project as a COM interface, and the number, short description, amount, view and
 * dialog settings.
 */
using System;
using System.Runtime.InteropServices;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("68B9E0F6-DC4D-4C44-934C-53F6A7D0F153")]
	public interface ILogiDllCopyToProjectParameters : IDisposable
	{
		[PreserveSig]
		void SetSourceElevationGuid([MarshalAs(UnmanagedType.BStr)] string sourceElevationGuid);

		[PreserveSig]
		void SetToProject(ILogiDllProject toProject);

		[PreserveSig]
		void SetElevationNo([MarshalAs(UnmanagedType.BStr)] string elevationNo);

		[PreserveSig]
		void SetElevationShortDescription([MarshalAs(UnmanagedType.BStr)] string shortDescription);

		[PreserveSig]
		void SetElevationAmount(int amount);

		/// <summary>
		/// Without MarshalAs this bool crosses as a four-byte BOOL, while
		/// SetIsElevationAmountReadOnly sends a one-byte I1.
		/// </summary>
		[PreserveSig]
		void SetShowDialog(bool showDialog);

		[PreserveSig]
		void SetView([MarshalAs(UnmanagedType.U1)] ElevationView elevationView);

		[PreserveSig]
		[AvailableSince(11,4,30,27)]
		void SetIsElevationAmountReadOnly([MarshalAs(UnmanagedType.I1), In] bool isReadOnly);

	}
}
