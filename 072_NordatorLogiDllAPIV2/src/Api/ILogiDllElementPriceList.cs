/*
 * Reads element price list items by index against GetElementPriceListCount. It also computes an
 * ILogiDllCalculatedElementPriceList from an identifier, selection XML text, and a maximum height
 * and width.
 */
using System;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("4C092890-8F4C-4A2B-BE19-D931AF03758C")]
	public interface ILogiDllElementPriceList : IDisposable
	{
		[PreserveSig]
		IntPtr GetIncludesOzp();

		[PreserveSig]
		int GetElementPriceListCount();

		[PreserveSig]
		void GetElementPriceList([MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.Interface)] out ILogiDllElementPriceListItem item);

		[PreserveSig]
		void GetCalculatedElementPriceList([MarshalAs(UnmanagedType.BStr)] string identifier, [MarshalAs(UnmanagedType.BStr)] string selectionXml, double maxHeight, double maxWidth, [MarshalAs(UnmanagedType.Interface)] out ILogiDllCalculatedElementPriceList caluElementPriceList);
	}
}
