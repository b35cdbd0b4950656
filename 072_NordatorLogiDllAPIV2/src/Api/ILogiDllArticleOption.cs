/*
 * Exposes one article option whose fields are all read through out parameters with void returns.
 * Text fields arrive as BSTRs converted to managed strings, and the article type arrives as a
 * one-byte enum. No getter reports success or failure.
 */
using System;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("7A4EC96B-745D-49C0-881E-5202903829DE")]
	public interface ILogiDllArticleOption : IDisposable
	{
		[PreserveSig]
		void GetGuid([MarshalAs(UnmanagedType.BStr)] out string guid);

		[PreserveSig]
		void GetArticleType([MarshalAs(UnmanagedType.U1)] out ArticleType articleType);

		[PreserveSig]
		void GetKey([MarshalAs(UnmanagedType.BStr)] out string key);

		[PreserveSig]
		void GetColor([MarshalAs(UnmanagedType.BStr)] out string color);

		[PreserveSig]
		void GetDescription([MarshalAs(UnmanagedType.BStr)] out string description);

		[PreserveSig]
		void GetData([MarshalAs(UnmanagedType.BStr)] out string data);
	}
}
