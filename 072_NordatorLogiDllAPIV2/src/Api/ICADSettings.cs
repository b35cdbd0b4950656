using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the possible tab sheets that can be opened (see <see cref="ICADSettings::OpenSettingsDialog">ICADSettings::OpenSettingsDialog</see>).
    /// <para>Requires LOGIKAL V11.0 or higher</para>
    /// </summary>
    public enum CadSettingsTab : ushort
    {
        /// <summary>
        /// This tab sheet configures the behavior while dimensioning, manipulating or generating drawings.
        /// </summary>
        Operation   = 1 << 0,
        /// <summary>
        /// This tab sheet handles the view representing the cad drawing.
        /// </summary>
        View        = 1 << 1,
        /// <summary>
        /// This tab sheet allows the storage of files.
        /// </summary>
        Files       = 1 << 2,
        /// <summary>
        /// This tab sheet activates special points, e.g. end point, intersection, or point of insertion.
        /// </summary>
        ObjectSnap  = 1 << 3,
        /// <summary>
        /// This tab sheet represents how the dimension spheres should look like.
        /// </summary>
        Dimensionings = 1 << 4,
        /// <summary>
        /// This tab sheet allows to configure the hatching of profiles.
        /// </summary>
        Hatchings     = 1 << 5,
        /// <summary>
        /// This tab sheet allows to configure the short cuts of the profile catalogue of LOGIKAL.
        /// </summary>
        ToolbarEditor = 1 << 6,
        /// <summary>
        /// This tab sheet let you modify the configuration for an elevation. 
        /// </summary>
        Elevations = 1 << 7,
    }

    /// <summary>
    /// Defines the CAD settings dialog wrapper
    /// </summary>
    [Guid("0194337B-A469-446C-81C2-B0C92386A70A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICADSettings : IDisposable
    {
        /// <summary>
        /// This function opens the CAD settings dialog.
        /// </summary>
        /// <returns><b>true</b> if dialog has been conferimed with OK otherwise <b>false</b>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenSettingsDialog();
        /// <summary>
        /// This function opens an export settings dialog.
        /// </summary>
        /// <param name="kind">
        /// A value of 0 or 1 opens the CAD import dialog.
        /// A value of 2 opens the CAD export dialog for DXF / DWG export.
        /// A value of 3 opens the CAD export settings for OCD format.
        /// A value of 4 opens the CAD import dialog for OCD format.
        /// A value of 5 opens the SketchUp export settings.
        /// </param>
        /// <returns><b>true</b> if dialog has been conferimed with OK otherwise <b>false</b>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenExportSettingsDialog([In][MarshalAs(UnmanagedType.U4)] uint kind);
        /// <summary>
        /// This function opens the CAD settings dialog.
        /// <para>Requires LOGIKAL V11.0 or higher</para>
        /// </summary>
        /// <param name="tabsheets">
        /// configures the tab sheets in <see cref="CadSettingsTab">CadSettingsTab</see> to be opened.<br/>
        /// The tabs can be bit-masked together in any way.
        /// </param>
        /// <returns><b>true</b> if dialog has been conferimed with OK otherwise <b>false</b>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenSettingsDialog(CadSettingsTab tabsheets);
    }
}
