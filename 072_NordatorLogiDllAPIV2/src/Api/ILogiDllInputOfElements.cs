/*
 * Declares the element input interface of the native library. Through it a caller describes an
 * elevation, giving its name, amount, bounds and grid as XML strings along with the view side,
 * parameters and machinings, then runs it with Execute and writes ERP or CAD output to files. Edit
 * modes are listed by count and index. Later members add instances, edit sessions and a save
 * callback. All members are PreserveSig, so results are raw one-byte flags, ints or pointers,
 * never exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
  [Guid("81EB75D5-8EDC-43EF-A6ED-EFBD64C91AAE")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllInputOfElements : IDisposable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool SetElevationName([MarshalAs(UnmanagedType.BStr), In] string elevationName);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool SetElevationAmount([MarshalAs(UnmanagedType.R8), In] double elevationAmount);

        /// <summary>
        /// Bounds, like the grid below, travel as XML text in a BSTR, and the one-byte result
        /// reports whether the library accepted it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool SetElevationBounds([MarshalAs(UnmanagedType.BStr), In] string elevationBoundsXml);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool SetElevationGrid([MarshalAs(UnmanagedType.BStr), In] string elevationGridXml);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool Execute([MarshalAs(UnmanagedType.I4), In] int mode);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool RetrieveERP([MarshalAs(UnmanagedType.BStr), In] string destinationFile);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool RetrieveCAD([MarshalAs(UnmanagedType.BStr), In] string destinationFile);

        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetEditModeCount();

        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetEditModeType([MarshalAs(UnmanagedType.I4), In] int index);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool GetEditModeTypeName([MarshalAs(UnmanagedType.I4), In] int index, ref IntPtr editModeTypeName);

        /// <summary>
        /// Both GUIDs are written back as raw pointers through ref, and the bool says whether they
        /// were filled.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool GetCurrentElevationGuids(ref IntPtr elevationGuid, ref IntPtr elevationVersionGuid);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool SetRevitId([MarshalAs(UnmanagedType.BStr), In] string revitId);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool SetView([MarshalAs(UnmanagedType.U1)] bool InnerView);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool InsertExternalMachinings([MarshalAs(UnmanagedType.BStr), In] string MachiningsXml);

        /// <summary>
        /// Returns nothing, so a rejected name or value goes unreported to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void AddParameter([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Value);

        /// <summary>
        /// Members from here on carry AvailableSince tags in rising order and sit at the end of the
        /// interface. COM calls go by slot position in declaration order, so new members must be
        /// appended and none may be reordered.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(10, 0, 0, 76)]
        bool SetElevationDescription([MarshalAs(UnmanagedType.BStr), In] string elevationDescription);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(10, 0, 0, 76)]
        IntPtr AddInstance();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(10, 0, 0, 76)]
        bool DeleteInstance([MarshalAs(UnmanagedType.BStr), In] string InstanceGuid);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(10, 0, 0, 127)]
        bool BeginEdit([MarshalAs(UnmanagedType.BStr), In] string reason);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(10, 0, 0, 127)]
        bool CancelEdit();

        /// <summary>
        /// The runtime builds a native function pointer for the delegate. The caller must keep that
        /// delegate referenced for as long as the library may call it, or the garbage collector can
        /// free it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(10, 0, 0, 130)]
        void SetDocumentSaveCallback([MarshalAs(UnmanagedType.FunctionPtr)] LogiDllSaveDocumentCallBack callback);

        /// <summary>
        /// The flag is marshaled as a one-byte signed value, unlike the U1 used for SetView.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(11, 0, 0, 192)]
        void SetElevationAlternative([MarshalAs(UnmanagedType.I1)] bool alternative);
    }
}
