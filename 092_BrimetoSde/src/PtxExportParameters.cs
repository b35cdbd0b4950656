using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// The PtxExportParameters class holds the parameters used for PTX export.
    /// </summary>
    /// <preliminary/>
    public class PtxExportParameters : HandleObject, IStructuredExport, IFrameExport
    {
        readonly StructuredExport mStructuredExport;
        readonly FrameExport mFrameExport;

        const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_ptxExportParameter_Create(double gridResolution, Int64 mode, out SdeOpaquePtr param);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_ptxExportParameter_Delete(ref SdeOpaquePtr param);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_ptxExportParameter_SetExportMode(SdeOpaquePtr param, Int64 mode);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_ptxExportParameter_GetExportMode(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] Int64[] mode);


        /// <summary>
        /// Default constructor of PtxExportParameters set default values.
        /// </summary>
        /// <param name="gridResolution">Grid resolution in millimeter.</param>
        /// <param name="exportMode">Create, or Append.</param>
        public PtxExportParameters(double gridResolution, SdeExportMode exportMode)
        {
            // The native side takes the mode as an integer: Append maps to 1 and every other value
            // maps to 0 (Create).
            Int64 mode = (exportMode == SdeExportMode.Append) ? 1 : 0;
            // The native handle must exist before the helpers are built, since they read it
            // through this object.
            SdeResult sdeRes = sde_ptxExportParameter_Create(gridResolution, mode, out opaque);
            if (sdeRes != SdeResult.Success)
            {
                throw SdeException.Get(sdeRes);
            }
            // Both helpers share this object's handle, so Delete also ends their use of it.
            mStructuredExport = new StructuredExport(this);
            mFrameExport = new FrameExport(this);
        }

        /// <summary>
        /// Objects built here from an existing SdeObject get mStructuredExport and mFrameExport too.
        /// </summary>
        internal PtxExportParameters(SdeObject obj)
          : base(obj)
        {
            mStructuredExport = new StructuredExport(this);
            mFrameExport = new FrameExport(this);
        }

        /// <summary>
        /// A value stating the export mode.
        /// </summary>
        public SdeExportMode Mode
        {
            get
            {
                Int64[] mode = new Int64[1];
                // A one-element array lets the native side write the mode back; mode[0] is cast
                // straight to SdeExportMode.
                SdeResult sdeRes = sde_ptxExportParameter_GetExportMode(opaque, mode);
                if (sdeRes == SdeResult.Success)
                {
                    return (SdeExportMode)mode[0];
                }
                else
                    throw SdeException.Get(sdeRes);
            }

            set
            {
                SdeResult sdeRes;

                // The setter passes the enum's integer value, while the constructor maps only
                // Append to 1; both are read back through the same cast.
                sdeRes = sde_ptxExportParameter_SetExportMode(opaque, (Int64)value);
                if (sdeRes != SdeResult.Success)
                {
                    throw SdeException.Get(sdeRes);
                }
            }
        }

        /// <summary>
        /// For StructuredExport only.
        /// </summary>
        public bool ExportColor
        {
            get { return mStructuredExport.ExportColor; }
            set { mStructuredExport.ExportColor = value; }
        }

        /// <summary>
        /// For StructuredExport only.
        /// </summary>
        public double GridResolution
        {
            get { return mStructuredExport.GridResolution; }
            set { mStructuredExport.GridResolution = value; }
        }

        /// <summary>
        /// For StructuredExport only.
        /// </summary>
        public double MinimumFilterRange
        {
            get { return mStructuredExport.MinimumFilterRange; }
            set { mStructuredExport.MinimumFilterRange = value; }
        }

        /// <summary>
        /// For StructuredExport only.
        /// </summary>
        public double MaximumFilterRange
        {
            get { return mStructuredExport.MaximumFilterRange; }
            set { mStructuredExport.MaximumFilterRange = value; }
        }

        /// <summary>
        /// For FrameExport only.
        /// </summary>
        public ScanId.CoordinateSystem Orientation
        {
            get { return mFrameExport.Orientation; }
            set { mFrameExport.Orientation = value; }
        }

        /// <summary>
        /// For FrameExport only.
        /// </summary>
        public Point3D PositionInMeter
        {
            get { return mFrameExport.PositionInMeter; }
            set { mFrameExport.PositionInMeter = value; }
        }
        #region ISdeObject Members

        /// <summary>
        /// Calls the native API code that destroys the PTX export parameters.
        /// </summary>
        protected override void Delete()
        {
            // The handle is passed by reference so the native side can reset it once it is freed.
            sde_ptxExportParameter_Delete(ref opaque);
        }

        #endregion
    }
}
