using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the CrossSectionData wrapper (interface to which section line and profile will be drawned)
    /// </summary>
    [Guid("2AEF9341-E55C-44F8-9F54-5C6E54AEBA75")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICrossSectionData : IDrawable
    {
        /// <summary>
        /// This function returns the dxf representation of the drawing as filename
        /// </summary>
        /// <param name="FileName">the name of the file (returned by the function)</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetDXFDrawing(out /*BSTR*/ IntPtr FileName);
        /// <summary>
        /// This function gets the ocd representation of the dxf file in form of a filename.
        /// </summary>
        /// <param name="FileName">the name of the file (returned by the function)</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetOCDDrawing(out /*BSTR*/ IntPtr FileName);
        /// <summary>
        /// This function returns the drawing as stream.
        /// </summary>
        /// <param name="FileStream">Returned drawing stream.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetDXFStream(out /*IStream*/ IStream FileStream);
        /// <summary>
        /// This function returns the drawing as drawing stream in ocd format
        /// </summary>
        /// <param name="FileStream">Returned drawing stream in ocd format.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetOCDStream(out /*IStream*/ IStream FileStream);
        /// <summary>
        /// This function returns the scale used to create the cross section drawing.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.R8)] // = double
        /*double*/ double GetScale();
        /// <summary>
        /// This function defines the scale used to create the cross section drawing.
        /// </summary>
        [PreserveSig]
        void SetScale([MarshalAs(UnmanagedType.R8)] /*double*/ double Scale);
        /// <summary>
        /// This function returns the orientation of the generated drawing.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = unsigned char (0 or 255)
        /*byte /*ECrossSectionOrientation* / */ byte GetOrientation();
        /// <summary>
        /// This function returns the x and y component of the displacement of the drawing.
        /// </summary>
        /// <param name="Orientaion">The orientation of the cross section drawing.</param>
        /// <param name="DeltaX">The x component of the displacement.</param>
        /// <param name="DeltaY">The y component of the displacement.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetDeltaForDrawing([In][MarshalAs(UnmanagedType.U1)] /*const BYTE &*/ ref byte Orientaion,
            [MarshalAs(UnmanagedType.I4)] out /*int*/ int DeltaX,
            [MarshalAs(UnmanagedType.I4)] out /*int*/ int DeltaY);
        /// <summary>
        /// This function returns if the view is exterior or interior.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = unsigned char (0 or 255)
        /*byte*/ byte GetView();
        /// <summary>
        /// This function sets the cutting line and returns it.
        /// </summary>
        /// <param name="StartX">The x coordinate of the start point of the cutting line.</param>
        /// <param name="StartY">The y coordinate of the start point of the cutting line.</param>
        /// <param name="EndX">The x coordinate of the end point of the cutting line.</param>
        /// <param name="EndY">The y coordinate of the end point of the cutting line.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetCuttingLine([MarshalAs(UnmanagedType.R8)] /*double *const*/ out double StartX,
            [MarshalAs(UnmanagedType.R8)] /*double *const*/ out double StartY,
            [MarshalAs(UnmanagedType.R8)] /*double *const*/ out double EndX,
            [MarshalAs(UnmanagedType.R8)] /*double *const*/ out double EndY);
        /// <summary>
        /// This function returns if the view is exterior or interior with split glass size.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool IsSplitGlassSizeView();
        /// <summary>
        /// This function gets the generated section's drawing as dxf stream.
        /// </summary>
        /// <param name="stream">Returns an stream instance.</param>
        /// <param name="version">Sets the DXF version.</param>
        /// <returns><code>True</code> if successful; otherwise <code>false</code>.</returns>
        [PreserveSig]
        [AvailableSince(11, 0, 0, 204)]
        [return: MarshalAs(UnmanagedType.I1)] // = bool
        /*BOOL*/ bool GetVersionedDXFStream(out /*IStream*/ IStream stream, DxfVersion version);

        /// <summary>
        /// This function gets the generated section's drawing as dxf stream.
        /// </summary>
        /// <param name="fielName">Defines the filename of the dxf file.</param>
        /// <param name="version">Sets the DXF version.</param>
        /// <returns><code>True</code> if successful; otherwise <code>false</code>.</returns>
        [PreserveSig]
        [AvailableSince(11, 0, 0, 204)]
        [return: MarshalAs(UnmanagedType.I1)] // = bool
        /*BOOL*/ bool GetVersionedDXFDrawing(
            [MarshalAs(UnmanagedType.BStr)] out /* BSTR */ string fielName, DxfVersion version);
        /// <summary>
        /// Sets parameters for rendering the cross section drawing
        /// </summary>
        /// <param name="parameter">Defines the name of the parameter to set.</param>
        /// <param name="value">Defines the value of the parameter.</param>
        [PreserveSig]
        [AvailableSince(11, 0, 0, 230)]
        void SetParameter([In][MarshalAs(UnmanagedType.BStr)] /*BSTR*/ string parameter, [In][MarshalAs(UnmanagedType.BStr)] /*BSTR*/ string value);

        /// <summary>
        /// Get the bounding box offset (in meters) of the section drawing element.
        /// </summary>
        [PreserveSig]
        [AvailableSince(11, 0, 1, 1)]
        void GetBoundingBoxOffset(
            [MarshalAs(UnmanagedType.R8)] out/* double*/ double offsetX,
            [MarshalAs(UnmanagedType.R8)] out/* double*/ double offsetY);

        /// <summary>
        /// This function gets the generated section's line as dxf stream.
        /// </summary>
        /// <param name="fileName">Returns the filepath of the saved drawing.</param>
        /// <param name="version">Sets the DXF version.</param>
        /// <returns><code>True</code> if successful; otherwise <code>false</code>.</returns>
        [PreserveSig]
        [AvailableSince(11, 2, 10, 51)]
        [return: MarshalAs(UnmanagedType.I1)] // = bool
        /*BOOL*/ bool GetVersionedDXFSectionLine(
            [MarshalAs(UnmanagedType.BStr)] out /* BSTR */ string fileName, DxfVersion version);
    }
}
