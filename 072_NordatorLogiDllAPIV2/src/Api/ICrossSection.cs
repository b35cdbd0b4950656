using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the CrossSection wrapper
    /// </summary>
    [Guid("CB56F39A-278E-4ACA-A279-8CCE6C59DD04")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICrossSection : IDrawable
    {
        /// <summary>
        /// This function gets a created cross section drawing in dxf format.
        /// </summary>
        /// <param name="FileName">the name of the drawing (returned by the function)</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetDXFDrawing(out /*BSTR*/ IntPtr FileName);
        /// <summary>
        /// This function gets the created dxf drawing in ocd format.
        /// </summary>
        /// <param name="FileName">the name of the drawing (returned by the function)</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetOCDDrawing(out /*BSTR*/ IntPtr FileName);
        /// <summary>
        /// This function gets the created dxf drawing as stream.
        /// </summary>
        /// <param name="FileStream">The returned drawing stream.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetDXFStream(out /*IStream*/ IStream FileStream);
        /// <summary>
        /// This function gets the created dxf drawing as stream in ocd format.
        /// </summary>
        /// <param name="FileStream">The returned drawing stream.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetOCDStream(out /*IStream*/ IStream FileStream);
        /// <summary>
        /// This function will get the scale of the cross section. One to one would be 1.0. One to 50 would be 0.02
        /// </summary>
        /// <returns>Returns the scale</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.R8)] // = double
        /*double*/ double GetScale();
        /// <summary>
        /// This functions will set the scale of the cross section drawing. One to one would be 1.0. One to 50 would be 0.02
        /// </summary>
        /// <param name="Scale">the actual scale</param>
        [PreserveSig]
        void SetScale([MarshalAs(UnmanagedType.R8)] /*double*/ double Scale);
        /// <summary>
        /// This function starts the proper cross section calculation. That's why all information should be provided before execution. This must not be realy used. Only if you have a proper cutting line of the cross section.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool Execute();
        /// <summary>
        /// This function gets the cross section structure by a given index. All created cross sections can be traveresed. Maybe the outline profile is split into several outine profiles.
        /// </summary>
        /// <param name="Index">The zero-based index of the requested cross section node.</param>
        /// <param name="CrossSectionData">Returns an instance to the requested section node.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetCrossSectionData([In][MarshalAs(UnmanagedType.I4)] /*INT*/ int Index,
            [MarshalAs(UnmanagedType.Interface)] out ICrossSectionData CrossSectionData);
        /// <summary>
        /// This function gets the amount of the cross section created
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)] // = int
        /*int*/ int GetCrossSectionCount();
        /// <summary>
        /// This function defines the view = exterior or interior.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool IsSplitGlassSizeView();
        //The following functions enables you to receive the opening angle of all leaves of windows, store them into a data base, e.g., and use this value for other cross sections.
        /// <summary>
        /// This function returns the opening angle of the master leaf.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.R8)] // = double
        /*double*/ double GetMasterLeafOpeningAngle();
        /// <summary>
        /// This function returns the opening angle of the slave leaf.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.R8)] // = double
        /*double*/ double GetSlaveLeafOpeningAngle();
        /// <summary>
        /// This functions defines the provided view. True would represent the interior, false the exterior.
        /// </summary>
        /// <param name="View">the new view</param>
        [PreserveSig]
        void SetView([In][MarshalAs(UnmanagedType.U1)] /*BOOL*/ byte View);
        /// <summary>
        /// This function returns if the view is interior or exterior.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = unsigned char (0 or 255)
        /*byte*/ byte GetView();
        /// <summary>
        /// This component is nice to calculate cuttings automatically. Theoretically you can use it to calculate T profiles as well. Paint a cutting line and get the cross section drawing!
        /// </summary>
        /// <param name="CrossSectionData">Returns an instance to the cross section node with fitting cutting line (if more than one cross section available).</param>
        /// <param name="StartX">The x coordinate of the start point of the cutting line.</param>
        /// <param name="StartY">The y coordinate of the start point of the cutting line.</param>
        /// <param name="EndX">The x coordinate of the end point of the cutting line.</param>
        /// <param name="EndY">The y coordinate of the end point of the cutting line.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetCrossSectionDataForCuttingLine(
            [MarshalAs(UnmanagedType.Interface)] out ICrossSectionData CrossSectionData,
            [In][MarshalAs(UnmanagedType.R8)] /*double*/ double StartX,
            [In][MarshalAs(UnmanagedType.R8)] /*double*/ double StartY,
            [In][MarshalAs(UnmanagedType.R8)] /*double*/ double EndX,
            [In][MarshalAs(UnmanagedType.R8)] /*double*/ double EndY);
        /// <summary>
        /// This component is nice to calculate cuttings automatically. Theoretically you can use it to calculate T profiles as well. Paint a cutting line and get the cross section drawing!
        /// </summary>
        /// <param name="CrossSectionData">Returns an instance to the cross section node with fitting cutting line (if more than one cross section available).</param>
        /// <param name="StartX">The x coordinate of the start point of the cutting line.</param>
        /// <param name="StartY">The y coordinate of the start point of the cutting line.</param>
        /// <param name="EndX">The x coordinate of the end point of the cutting line.</param>
        /// <param name="EndY">The y coordinate of the end point of the cutting line.</param>
        /// <param name="IsSplitGlassSizeView"><code>True</code> if the cross section should generate the split glass size view; <code>false</code> to generate manufacturing view.</param>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)] // = bool
        /*BOOL*/ bool GetCrossSectionDataForCuttingLineAndView(
            [MarshalAs(UnmanagedType.Interface)] out ICrossSectionData CrossSectionData,
            [In][MarshalAs(UnmanagedType.R8)] /*double*/ double StartX,
            [In][MarshalAs(UnmanagedType.R8)] /*double*/ double StartY,
            [In][MarshalAs(UnmanagedType.R8)] /*double*/ double EndX,
            [In][MarshalAs(UnmanagedType.R8)] /*double*/ double EndY,
            [In][MarshalAs(UnmanagedType.U1)] /*BOOL*/ bool IsSplitGlassSizeView);
        /// <summary>
        /// This function changes the index character used to identify the section and detailed drawings. E.g. provide &apos;A&apos; instead of &apos;1&apos;.
        /// </summary>
        /// <param name="IndexCharacter">The new index character.</param>
        [PreserveSig]
        void SetCrossSectionIndexCharacter([In][MarshalAs(UnmanagedType.BStr)] /*BSTR*/ string IndexCharacter);
        /// <summary>
        /// This function gets the index character used to identify the section and detailed drawings.
        /// </summary>
        [PreserveSig]
        /*BSTR*/
        System.IntPtr GetCrossSectionIndexCharacter();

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
        /// <param name="aValue">Defines the value of the parameter.</param>
        [PreserveSig]
        [AvailableSince(11, 0, 0, 230)]
        void SetParameter([In][MarshalAs(UnmanagedType.BStr)] /*BSTR*/ string parameter, [In][MarshalAs(UnmanagedType.BStr)] /*BSTR*/ string aValue);
    }
}
