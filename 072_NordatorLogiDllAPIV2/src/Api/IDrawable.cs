/*
 * Hands out drawings either as a raw native pointer named FileName or as a COM IStream, and reads
 * or changes a scale. Every method is marked PreserveSig, so the native return value comes back
 * directly and no HRESULT is turned into an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("7FC29066-9B00-40A1-8F61-FDB9CCA97474")]
	public interface IDrawable : IDisposable
	{

		/// <summary>
		/// U1 marshals the result as a single byte, and any nonzero byte reads as true.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetDXFDrawing(out IntPtr FileName);


		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetOCDDrawing(out IntPtr FileName);


        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetDXFStream(out IStream FileStream);


		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetOCDStream(out IStream FileStream);
		


		[PreserveSig]
		[AvailableSince(11,0,0,90)]
		[return: MarshalAs(UnmanagedType.R8)]
		double GetScale();

		[PreserveSig]
		[AvailableSince(11,0,0,90)]
		void SetScale(double Scale);
    }
}
