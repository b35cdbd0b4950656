using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the CAD suite wrapper
    /// </summary>
    [Guid("9B5DD59F-C320-455D-839F-A5CC89946408")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICADSuite : IDisposable
    {
        /// <summary>
        /// This function retrieves an instance of a <see cref="ICADProgram">ICADProgram</see> object.
        /// </summary>
        /// <param name="CAD">Returns an instance to an object of a CAD program.</param>
        /// <returns>HRESULT</returns>
        [PreserveSig]
        /*HRESULT*/ int RetrieveCADProgramInstance([Out][MarshalAs(UnmanagedType.Interface)] out ICADProgram CAD);
        /// <summary>
        /// This function retrieves an instance of a <see cref="ICADSettings">ICADSettings</see> object.
        /// </summary>
        /// <param name="CADSettings">Returns an instance to an object configures the behavior of a CAD program.</param>
        /// <returns>HRESULT</returns>
        [PreserveSig]
        /*HRESULT*/ int RetrieveCADSettings([Out][MarshalAs(UnmanagedType.Interface)] out ICADSettings CADSettings);
        /// <summary>
        /// This function opens the cad profile selection dialog.
        /// </summary>
        /// <param name="drawing">Returns an instance to the drawing constructed via the user in the dialog.</param>
        /// <returns><c>true</c> if dialog has been conformed with OK otherwise <c>false</c>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenProfileSelectionDialog([Out][MarshalAs(UnmanagedType.Interface)] out IDrawable drawing);
        /// <summary>
        /// This function opens the cad profile combination dialog.
        /// </summary>
        /// <param name="drawing">Returns an instance to the drawing constructed via the user in the dialog.</param>
        /// <returns><c>true</c> if dialog has been conformed with OK otherwise <c>false</c>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenProfileCombinationDialog([Out][MarshalAs(UnmanagedType.Interface)] out IDrawable drawing);
        /// <summary>
        /// This function opens the cad curtain wall combination dialog.
        /// <para>Requires LOGITAB V12.2 or higher</para>
        /// </summary>
        /// <param name="drawing">Returns an instance to the drawing constructed via the user in the dialog.</param>
        /// <returns><c>true</c> if dialog has been conformed with OK otherwise <c>false</c>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenCurtainWallCombinationDialog([Out][MarshalAs(UnmanagedType.Interface)] out IDrawable drawing);
        /// <summary>
        /// This function opens the cad project combination dialog.
        /// </summary>
        /// <param name="drawing">Returns an instance to the drawing constructed via the user in the dialog.</param>
        /// <returns><c>true</c> if dialog has been conformed with OK otherwise <c>false</c>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenAssemblyListDialog([Out][MarshalAs(UnmanagedType.Interface)] out IDrawable drawing);
        /// <summary>
        /// This function opens the cad bar drawing dialog.
        /// </summary>
        /// <param name="drawing">Returns an instance to the drawing constructed via the user in the dialog.</param>
        /// <returns><c>true</c> if dialog has been conformed with OK otherwise <c>false</c>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenBarDrawingDialog([Out][MarshalAs(UnmanagedType.Interface)] out IDrawable drawing);
        /// <summary>
        /// This function opens the cad explosion dialog.
        /// </summary>
        /// <param name="drawing">Returns an instance to the drawing constructed via the user in the dialog.</param>
        /// <returns><c>true</c> if dialog has been conformed with OK otherwise <c>false</c>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenExplosionDialog([Out][MarshalAs(UnmanagedType.Interface)] out IDrawable drawing);
        /// <summary>
        /// This function open the cad job plan dialog.
        /// </summary>
        /// <param name="drawing">Returns an instance to the drawing constructed via the user in the dialog.</param>
        /// <returns><c>true</c> if dialog has been conformed with OK otherwise <c>false</c>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenJobPlanDialog([Out][MarshalAs(UnmanagedType.Interface)] out IDrawable drawing);
        /// <summary>
        /// This function open the cad shaped glas dialog.
        /// </summary>
        /// <param name="drawing">Returns an instance to the drawing constructed via the user in the dialog.</param>
        /// <returns><c>true</c> if dialog has been conformed with OK otherwise <c>false</c>.</returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        /*BOOL*/ bool OpenShapedGlassDialog([Out][MarshalAs(UnmanagedType.Interface)] out IDrawable drawing);
    }
}
