/*
 * Walks over article options: MoveNext advances, Reset rewinds, and GetArticleOption hands out an
 * option as a COM interface. Each reports its result as a one-byte boolean.
 */
using System;
using System.Runtime.InteropServices;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D0A1BBDD-61C1-41F4-B455-9CCCBD958AA3")]
	public interface ILogiDllArticleOptionIterator : IDisposable
	{
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		bool MoveNext();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		bool Reset();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetArticleOption([MarshalAs(UnmanagedType.Interface)] out ILogiDllArticleOption articleOption);
	}
}
