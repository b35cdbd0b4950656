using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines an B2L importer abstraction.
    /// <para>Requires LOGIKAL V11.4 or higher</para>
    /// </summary>
    [Guid("B90966B1-BD1E-4E5C-AB5D-30EF3537F58C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IB2LImporter
    {
        /// <summary>
        /// Imports an instance of the B2L file.
        /// <para>Requires LOGIKAL V11.4 or higher</para>
        /// </summary>
        /// <param name="filename">the absolute/relative path of the B2L file.</param>
        /// <param name="message">Import information message.</param>
        [PreserveSig]
        [AvailableSince(11, 4, 25, 4)]
        void Import([In][MarshalAs(UnmanagedType.BStr)] string filename, 
            [MarshalAs(UnmanagedType.BStr)] out string message);
        /// <summary>
        /// Imports an instance of the B2L file.
        /// <para>Requires LOGIKAL V11.4 or higher</para>
        /// </summary>
        /// <param name="stream">A stream instance holding a B2L file contents.</param>
        /// <param name="message">Import information message.</param>
        [PreserveSig]
        [AvailableSince(11, 4, 25, 4)]
        void ImportStream([In][MarshalAs(UnmanagedType.Interface)] IStream stream,
            [MarshalAs(UnmanagedType.BStr)] out string message);
        /// <summary>
        /// Returns the count of ElevationData instances in the B2L file.
        /// <para>Requires LOGIKAL V11.4 or higher</para>
        /// </summary>
        [PreserveSig]
        [AvailableSince(11, 4, 25, 4)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetElevationDataListCount();
        /// <summary>
        /// Get an instance of the <c>IElevationData</c> defined by the
        /// <paramref name="index"/>.
        /// <para>Requires LOGIKAL V11.4 or higher</para>
        /// </summary>
        /// <param name="index">index of the <c>ElevationData</c></param>
        /// <param name="elevationData">an elevation data instance</param>
        /// <returns>True if the operation is successfull.</returns>
        [PreserveSig]
        [AvailableSince(11, 4, 25, 4)]
        [return: MarshalAs(UnmanagedType.I1)]
        bool GetElevationData(
            [In][MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.Interface)] 
            out IElevationData elevationData);
    }
}
