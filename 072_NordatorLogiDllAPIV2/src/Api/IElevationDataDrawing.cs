/*
 * Extends the IDrawable contract for elevation drawings. It adds orientation, a redraw call,
 * output in a chosen format to a pointer or to an IStream, DXF output for a given DxfVersion, and
 * named string parameters. Booleans cross as single bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
	#region Interfaces

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("87003B4C-EA4D-4BB6-8237-A9E306C418EB")]
	public interface IElevationDataDrawing : IDrawable
	{
		/// <summary>
		/// A COM interop interface's vtable holds only its own declared members after IUnknown's
		/// three. The six IDrawable members are redeclared here with new so that they take the
		/// first slots, and removing them would shift every later method.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		new bool GetDXFDrawing(out IntPtr FileName);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		new bool GetOCDDrawing(out IntPtr FileName);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I1)]
        new bool GetDXFStream(out System.Runtime.InteropServices.ComTypes.IStream FileStream);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		new bool GetOCDStream(out System.Runtime.InteropServices.ComTypes.IStream FileStream);


		[PreserveSig]
		[return: MarshalAs(UnmanagedType.R8)]
		new double GetScale();

		[PreserveSig]
		new void SetScale([MarshalAs(UnmanagedType.R8)] double Scale);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		byte GetOrientation();

		[PreserveSig]
		void SetOrientation([MarshalAs(UnmanagedType.U1), In] byte Orientation);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		bool UpdateDrawing();

		/// <summary>
		/// The two GetDrawing overloads are separate vtable slots in declaration order. The first
		/// yields a native pointer, and the second takes MaxHeight and MaxWidth and yields a
		/// stream.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetDrawing([MarshalAs(UnmanagedType.U1)] ElevationDataDrawingFormat format, [MarshalAs(UnmanagedType.SysUInt)] out IntPtr FileName);


		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetDrawing([MarshalAs(UnmanagedType.U1)] ElevationDataDrawingFormat format, [MarshalAs(UnmanagedType.R8)] double MaxHeight, [MarshalAs(UnmanagedType.R8)] double MaxWidth, [MarshalAs(UnmanagedType.Interface)] out IStream stream);

	

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetDrawingOptionalWithDimensionsAndText([MarshalAs(UnmanagedType.U1)] ElevationDataDrawingFormat format, [MarshalAs(UnmanagedType.R8)] double maxHeight, [MarshalAs(UnmanagedType.R8)] double maxWidth, [MarshalAs(UnmanagedType.Interface)] out IStream fileStream, [MarshalAs(UnmanagedType.I1)] bool withDimensioning, [MarshalAs(UnmanagedType.I1)] bool withTexts);



		[PreserveSig]
		[AvailableSince(11, 0, 0, 204)]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetVersionedDXFStream([MarshalAs(UnmanagedType.Interface)] out IStream stream, [MarshalAs(UnmanagedType.U1)] DxfVersion version);


		/// <summary>
		/// Unlike GetDXFDrawing, the name comes back as a BSTR that the marshaller turns into a
		/// managed string, so no pointer handling is needed.
		/// </summary>
		[PreserveSig]
		[AvailableSince(11, 0, 0, 204)]
		[return: MarshalAs(UnmanagedType.I1)]
		bool GetVersionedDXFDrawing([MarshalAs(UnmanagedType.BStr)] out string fielName, [MarshalAs(UnmanagedType.U1)] DxfVersion version);

        [PreserveSig]
        [AvailableSince(11, 0, 0, 230)]
        void SetParameter([MarshalAs(UnmanagedType.BStr)] string parameter, [MarshalAs(UnmanagedType.BStr)] string value);
	}

	#endregion




}
