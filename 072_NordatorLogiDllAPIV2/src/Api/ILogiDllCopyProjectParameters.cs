/*
 * Takes the parameters for copying a project: a project name and a target directory, both passed
 * as BSTR strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("5232E5F0-8A21-46BD-A215-91CBD325BFDD")]
	public interface ILogiDllCopyProjectParameters : IDisposable
	{
		[PreserveSig]
		void SetProjectName([MarshalAs(UnmanagedType.BStr)] string name);

		[PreserveSig]
		void SetTargetDirectory([MarshalAs(UnmanagedType.BStr)] string targetDir);
	}
}
