/*
 * Wraps native PTX export parameters. The constructor passes grid resolution and mode to native
 * creation, and Mode is then read and written directly on the native object. Colour, grid
 * resolution and range filters go through StructuredExport, and orientation and position through
 * FrameExport. Both helpers are built on this instance after the handle exists. Delete frees the
 * native parameters.
 */
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class for the PTX Export parameters.
    /// </summary>
    public class PtxExportParameters : HandleObject, IStructuredExport, IFrameExport
    {
        #region Interop
        #region DllImports

private const string SDE_API_DLL = "SDE_API_x64.dll";

[DllImport(SDE_API_DLL, EntryPoint = "sde_ptxExportParameter_Create", CallingConvention = CallingConvention.Cdecl)]
private static extern long sde_ptxExportParameter_Create(double gridResolution, long mode,out SdeOpaquePtr param);

[DllImport(SDE_API_DLL, EntryPoint = "sde_ptxExportParameter_Delete", CallingConvention = CallingConvention.Cdecl)]
private static extern long sde_ptxExportParameter_Delete(ref SdeOpaquePtr param);

[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
private static extern long sde_ptxExportParameter_SetExportMode(SdeOpaquePtr param, long mode);

[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
private static extern long sde_ptxExportParameter_GetExportMode(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] long[] mode);

        #endregion


        #endregion

        #region Constructors

        public PtxExportParameters(double gridResolution, SdeExportMode exportMode)
        {
            // Only Append maps to 1, and every other mode maps to 0. The Mode setter below passes
            // the enum value as it is instead.
            long paramMode = (exportMode == SdeExportMode.Append) ? 1 : 0;
            var r = (SdeResult)sde_ptxExportParameter_Create(gridResolution, paramMode, out opaque);
            if (r != SdeResult.Ok)
                throw SdeException.Get(r);

            // The helpers are built after creation succeeds, so they always see a valid handle.
            mStructuredExport = new StructuredExport(this);
            mFrameExport = new FrameExport(this);
        }

        /// <summary>
        /// Wraps an existing native object and builds the helpers on it.
        /// </summary>
        internal PtxExportParameters(SdeObject obj) : base(obj)
        {
            mStructuredExport = new StructuredExport(this);
            mFrameExport = new FrameExport(this);
        }
        #endregion
        #region IStructuredExport and IFrameExport Implementation

        readonly StructuredExport mStructuredExport;
        readonly FrameExport mFrameExport;

        #endregion

        #region Properties
        public SdeExportMode Mode
        {
            get
            {
                // The native side writes the current mode into element 0, and that value is cast
                // back to SdeExportMode.
                var paramMode = new long[1];
                var r = (SdeResult)sde_ptxExportParameter_GetExportMode(opaque, paramMode);
                if (r == SdeResult.Ok)
                    return (SdeExportMode)paramMode[0];
                throw SdeException.Get(r);
            }
            set
            {
                // Writes the enum's numeric value straight to the native parameters. Any result
                // other than Ok throws.
                var r = (SdeResult)sde_ptxExportParameter_SetExportMode(opaque, (long)value);
                if (r != SdeResult.Ok)
                {
                    throw SdeException.Get(r);
                }
            }
        }
        #endregion

        public bool ExportColor
        {
            get => mStructuredExport.ExportColor;
            set => mStructuredExport.ExportColor = value;
        }
        /// <summary>
        /// This starts at the value given to the constructor, and later reads and writes go through
        /// the StructuredExport helper.
        /// </summary>
        public double GridResolution
        {
            get => mStructuredExport.GridResolution;
            set => mStructuredExport.GridResolution = value;
        }

        /// <summary>
        /// The minimum and maximum range filters are forwarded separately, and nothing here checks
        /// that the minimum stays below the maximum.
        /// </summary>
        public double MinimumFilterRange
        {
            get => mStructuredExport.MinimumFilterRange;
            set => mStructuredExport.MinimumFilterRange = value;
        }

        public double MaximumFilterRange
        {
            get => mStructuredExport.MaximumFilterRange;
            set => mStructuredExport.MaximumFilterRange = value;
        }

        /// <summary>
        /// Orientation and position are forwarded to the FrameExport helper, which works on the
        /// same native object.
        /// </summary>
        public ScanId.CoordinateSystem Orientation
        {
            get => mFrameExport.Orientation;
            set => mFrameExport.Orientation = value;
        }

        public Point3D PositionInMeter
        {
            get => mFrameExport.PositionInMeter;
            set => mFrameExport.PositionInMeter = value;
        }

        #region Overrides
        protected override void Delete()
        {
            sde_ptxExportParameter_Delete(ref opaque);
        }
        #endregion
    }
}
