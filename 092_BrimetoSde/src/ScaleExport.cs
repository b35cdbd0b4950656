using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Implements IScaleExport.
    /// </summary>
    /// <preliminary/>
    internal class ScaleExport : IScaleExport
    {
        internal SdeObject mObj;
        const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// Gets the scale of the exported data.
        /// </summary>
        /// <param name="obj">RCP or PTX export parameters.</param>
        /// <param name="xScale">The scale applied to the exported data in the x direction.</param>
        /// <param name="yScale">The scale applied to the exported data in the y direction.</param>
        /// <param name="zScale">The scale applied to the exported data in the z direction.</param>
        /// <returns>Success if the scale is retrieved.</returns>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_scaleExportComponent_GetScale(
            SdeOpaquePtr obj,
            [MarshalAs(UnmanagedType.R8)] out double xScale,
            [MarshalAs(UnmanagedType.R8)] out double yScale,
            [MarshalAs(UnmanagedType.R8)] out double zScale
        );

        /// <summary>
        /// Sets the scale of the exported data.
        /// </summary>
        /// <param name="obj">RCP or PTX export parameters.</param>
        /// <param name="xScale">The scale applied to the exported data in the x direction.</param>
        /// <param name="yScale">The scale applied to the exported data in the y direction.</param>
        /// <param name="zScale">The scale applied to the exported data in the z direction.</param>
        /// <returns>Success if the scale is set.</returns>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_scaleExportComponent_SetScale(
            SdeOpaquePtr obj,
            double xScale,
            double yScale,
            double zScale
        );

        internal ScaleExport(SdeObject obj)
        {
            mObj = obj;
        }

        #region IScaleExport Members

        /// <summary>
        /// Gets or sets the scale applied to the exported data.
        /// </summary>
        public ScaleValues ScaleValues
        {
            get
            {
                // Filled through out parameters; the values are used only when the call returns
                // Success.
                double xScale, yScale, zScale;
                SdeResult sdeRes = sde_scaleExportComponent_GetScale(mObj.Handle, out xScale, out yScale, out zScale);
                if (sdeRes == SdeResult.Success)
                {
                    // Each get returns a new ScaleValues, so holding one does not follow later
                    // native changes.
                    return new ScaleValues(xScale, yScale, zScale);
                }
                else
                    throw SdeException.Get(sdeRes);
            }
            set
            {
                // A null value throws before the native call; all three factors are set in one
                // call.
                SdeResult sdeRes = sde_scaleExportComponent_SetScale(mObj.Handle, value.xFactor, value.yFactor, value.zFactor);
                if (sdeRes != SdeResult.Success)
                {
                    throw SdeException.Get(sdeRes);
                }
            }
        }

        #endregion
    }
}
