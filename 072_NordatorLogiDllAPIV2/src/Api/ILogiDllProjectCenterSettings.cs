/*
 * Declares get/set pairs for native project center switches that choose whether IOE, printouts and
 * the printout interface run in their own process, each passed as a signed one-byte flag.
 */
namespace Nordator.LogiDll.API.V2.Api {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using Nordator.LogiDll.API.V2.Utils.ComHelpers;
	using Nordator.LogiDll.API.V2.Utils.Attributes;


	[Guid("E35AC7DE-69CA-425C-B96A-0B1533B7FEA1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllProjectCenterSettings : IDisposable {
		/// <summary>
		/// Each setter takes an In one-byte flag and returns nothing. Reading the value back with
		/// the matching getter is the only way to see what took effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetSpawnOwnProcessForIOE([In, MarshalAs(UnmanagedType.I1)] bool enable);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetSpawnOwnProcessForIOE();
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 0, 0, 88)]  //Minimum erforderliche Version von LogiDll
		void SetSpawnOwnProcessForPrintout([In, MarshalAs(UnmanagedType.I1)] bool enable);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 0, 0, 88)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetSpawnOwnProcessForPrintout();
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 4, 36, 29)]  //Minimum erforderliche Version von LogiDll
		void SetSpawnOwnProcessForPrintoutInterface([In, MarshalAs(UnmanagedType.I1)] bool enable);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[AvailableSince(11, 4, 36, 29)]  //Minimum erforderliche Version von LogiDll
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetSpawnOwnProcessForPrintoutInterface();
	}
}
