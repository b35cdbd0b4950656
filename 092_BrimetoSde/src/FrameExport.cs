using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Implements IFrameExport.
    /// </summary>
    /// <preliminary/>
    internal class FrameExport : IFrameExport
    {
        internal SdeObject mObj;
        const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// Sets the location of the scanner.
        /// </summary>
        /// <param name="scan">RCP or PTX export parameters.</param>
        /// <param name="point">The location of the scanner (X, Y, Z).</param>
        /// <returns>Success if the location is set.</returns>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_frameExportComponent_SetPosition(SdeOpaquePtr scan, SdeXYZ point);

        /// <summary>
        /// Gets the location of the scanner.
        /// </summary>
        /// <param name="scan">RCP or PTX export parameters.</param>
        /// <param name="point">The location of the scanner (X, Y, Z).</param>
        /// <returns>Success if the location is retrieved.</returns>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_frameExportComponent_GetPosition(SdeOpaquePtr scan, [MarshalAs(UnmanagedType.LPArray)] double[] point);

        /// <summary>
        /// Sets the scanner orientation (Direction X, Y, and Z).
        /// </summary>
        /// <param name="scan">RCP or PTX export parameters.</param>
        /// <param name="xDirection">The orientation of the scan in X.</param>
        /// <param name="yDirection">The orientation of the scan in Y.</param>
        /// <param name="zDirection">The orientation of the scan in Z.</param>
        /// <returns>Success if the orientation is set.</returns>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_frameExportComponent_SetOrientation(SdeOpaquePtr scan, SdeXYZ xDirection, SdeXYZ yDirection, SdeXYZ zDirection);

        /// <summary>
        /// Gets the orientation of the scanner.
        /// </summary>
        /// <param name="scan">RCP or PTX export parameters.</param>        
        /// <param name="xDirection">The orientation of the scan in X.</param>
        /// <param name="yDirection">The orientation of the scan in Y.</param>
        /// <param name="zDirection">The orientation of the scan in Z.</param>
        /// <returns>Success if the orientation is retrieved.</returns>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_frameExportComponent_GetOrientation(
            SdeOpaquePtr scan,        
            [MarshalAs(UnmanagedType.LPArray)] double[] xDirection,
            [MarshalAs(UnmanagedType.LPArray)] double[] yDirection,
            [MarshalAs(UnmanagedType.LPArray)] double[] zDirection
        );

        internal FrameExport(SdeObject obj)
        {
            mObj = obj;
        }

        #region IFrameExport Members

        /// <summary>
        /// Gets or sets the orientation when scanning.
        /// </summary>
        public ScanId.CoordinateSystem Orientation
        {
            get
            {
                // Each direction comes back as three doubles in X, Y, Z order.
                double[] xDirection = new double[3];
                double[] yDirection = new double[3];
                double[] zDirection = new double[3];
                SdeResult sdeRes = sde_frameExportComponent_GetOrientation(mObj.Handle, xDirection, yDirection, zDirection);
                if (sdeRes != SdeResult.Success)
                {
                    throw SdeException.Get(sdeRes);
                }
                // A new CoordinateSystem is built on every get, so changing the returned object
                // does not update the native parameters; assign it back to apply changes.
                ScanId.CoordinateSystem system = new ScanId.CoordinateSystem();
                system.XDirection = new Vector3D(xDirection[0], xDirection[1], xDirection[2]);
                system.YDirection = new Vector3D(yDirection[0], yDirection[1], yDirection[2]);
                system.ZDirection = new Vector3D(zDirection[0], zDirection[1], zDirection[2]);
                return system;
            }
            set
            {
                // All three axes are sent in one call, so one axis cannot be changed alone; read,
                // modify and set the whole system.
                SdeResult sdeRes = sde_frameExportComponent_SetOrientation(mObj.Handle, new SdeXYZ(value.XDirection.X, value.XDirection.Y, value.XDirection.Z),
                                                                                        new SdeXYZ(value.YDirection.X, value.YDirection.Y, value.YDirection.Z),
                                                                                        new SdeXYZ(value.ZDirection.X, value.ZDirection.Y, value.ZDirection.Z));
                if (sdeRes != SdeResult.Success)
                {
                    throw SdeException.Get(sdeRes);
                }
            }
        }

        /// <summary>
        /// Gets or sets the location of the scanner.
        /// </summary>
        public Point3D PositionInMeter
        {
            get
            {
                // The native side fills X, Y, Z in meters, matching the property name.
                double[] location = new double[3];
                SdeResult sdeRes = sde_frameExportComponent_GetPosition(mObj.Handle, location);

                if (sdeRes == SdeResult.Success)
                {
                    Point3D point3D = new Point3D(location[0], location[1], location[2]);
                    return point3D;
                }
                else
                    throw SdeException.Get(sdeRes);
            }
            set
            {
                // The whole position is sent as one SdeXYZ; any native failure throws and leaves
                // no partial update visible here.
                SdeResult sdeRes = sde_frameExportComponent_SetPosition(mObj.Handle, new SdeXYZ(value.X, value.Y, value.Z));
                if (sdeRes != SdeResult.Success)
                {
                    throw SdeException.Get(sdeRes);
                }
            }
        }

        #endregion
    }

}
