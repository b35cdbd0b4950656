/*
 * Holds a calculated price result: raw pointers for the picture and errors, a success flag, and
 * price items read by index against GetPriceItemCount.
 */
using System;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("F291F055-633C-4BE7-9B46-C907435791C1")]
	public interface ILogiDllCalculatedElementPriceList : IDisposable
	{
		[PreserveSig]
		IntPtr Picture();

		[PreserveSig]
		IntPtr Errors();

		/// <summary>
		/// Without MarshalAs, this PreserveSig bool is marshalled as a four-byte Win32 BOOL, unlike
		/// the one-byte flags elsewhere.
		/// </summary>
		[PreserveSig]
		bool Success();

		[PreserveSig]
		int GetPriceItemCount();

		[PreserveSig]
		void GetPriceItemData(int index, out double price, out IntPtr description);
	}
}
