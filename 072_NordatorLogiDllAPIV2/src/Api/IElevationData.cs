/*
 * Gives a read-only view of one native elevation record through its COM vtable. Most getters
 * return raw IntPtr values that the caller converts itself. Booleans and the two enums cross as
 * single bytes. Nested objects, such as the drawing, the surfaces and the wall sections, come back
 * as further COM interfaces through out parameters. Calls are dispatched by slot, so this
 * declaration order must match the native table exactly; inserting or reordering a member shifts
 * every later call.
 */
using System;
using System.Runtime.InteropServices;
using Nordator.LogiDll.API.V2.Utils.Attributes;



namespace Nordator.LogiDll.API.V2.Api
{
	#region Interfaces

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("6F9A99B9-D116-40E9-8F01-FBEE1F891A9D")]
	public interface IElevationData : IDisposable
	{
		[PreserveSig]
		IntPtr System();

		[PreserveSig]
		double Amount();

		[PreserveSig]
		IntPtr ElevationNo();

		[PreserveSig]
		IntPtr Phase();

		[PreserveSig]
		IntPtr ModelDescription();

		[PreserveSig]
		IntPtr ShortDescription();

		[PreserveSig]
		IntPtr AutomaticDescription();

		[PreserveSig]
		IntPtr Guid();

		[PreserveSig]
		IntPtr VersionGuid();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool Deleted();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsHistory();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsLocked();

		[PreserveSig]
		IntPtr PreviewFilename();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsFinished();

		/// <summary>
		/// Reports its result as a one-byte boolean and fills the out parameter with a COM
		/// interface to the elevation's drawing.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetElevationDataDrawing([MarshalAs(UnmanagedType.Interface)] out IElevationDataDrawing ElevationDataDrawing);

		[PreserveSig]
		ulong CreatedDate();

		[PreserveSig]
		ulong LastChangeDate();

		/// <summary>
		/// MarshalAs U1 on an enum return reads only one byte of the native result.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		ElevationType ElevationType();

		[PreserveSig]
		double Height();

		[PreserveSig]
		double Width();

		[PreserveSig]
		int GetInstanceGuidListCount();

		/// <summary>
		/// Reads one entry by index, and GetInstanceGuidListCount gives how many entries there are.
		/// </summary>
		[PreserveSig]
		IntPtr GetInstanceGuid(int index);


		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		ElevationStatus Status();
	
		[PreserveSig]
		IntPtr RevitId();

		[PreserveSig]
		IntPtr ElementPriceListSourceGuid();
	

		[PreserveSig]
		IntPtr ElementPriceListSelection();

		[PreserveSig]
		double UValue();

		[PreserveSig]
		IntPtr SurfaceBaseElement();

		[PreserveSig]
		IntPtr SurfaceFrameElement();

		[PreserveSig]
		IntPtr CreatedByUser();


		[PreserveSig]
		[AvailableSince(11, 0, 0, 90)]
		[return: MarshalAs(UnmanagedType.I1)]
		bool IsAlternative();

		[PreserveSig]
		[AvailableSince(11, 0, 1, 1)]
		void GetSurfaceBaseElement([MarshalAs(UnmanagedType.Interface)] out IElevationDataSurface surface);

		[PreserveSig]
		[AvailableSince(11, 0, 1, 1)]
		void GetSurfaceFrameElement([MarshalAs(UnmanagedType.Interface)] out IElevationDataSurface surface);

		/// <summary>
		/// The return is void, so both extensions come back only through the out doubles.
		/// </summary>
		[PreserveSig]
		[AvailableSince(11, 0, 1, 1)]
		void MaximumProfileExtensions(
			[MarshalAs(UnmanagedType.R8)] out double maxTopExtension,
			[MarshalAs(UnmanagedType.R8)] out double maxBottomExtension);


		[PreserveSig]
		[AvailableSince(11, 0, 1, 20)]
		void GetWallSections([MarshalAs(UnmanagedType.Interface)] out IWallSections wallSections);
	}

	#endregion
}
