/*
 * Reads and writes the x, y and z export scale factors of a native object through its handle,
 * turning any non-Ok native result into an SdeException. RcpExportParameters creates one, passing
 * itself, and forwards its ScaleValues property here, so each get or set is a single native call
 * on that object's handle.
 */
using System;

namespace Brimeto.Sde
{
    class ScaleExport: IScaleExport
    {
        /// <summary>
        /// The owning wrapper, whose Handle is read on every access, so the wrapped native object
        /// must still exist when ScaleValues is used.
        /// </summary>
        internal SdeObject mObj;

        private const string SDE_API_DLL = "SDE_API_x64.dll";
        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern Int64 sde_scaleExportComponent_GetScale(SdeOpaquePtr obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] out double xScale, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] out double yScale, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] out double zScale);

        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern Int64 sde_scaleExportComponent_SetScale(SdeOpaquePtr obj, double xScale, double yScale, double zScale);

        internal ScaleExport(SdeObject obj)
        {
            mObj = obj;
        }

        public ScaleValues ScaleValues
        {
            get
            {
                // Each read builds a fresh ScaleValues with read-only factors, so changing the
                // scale means assigning a new instance.
                SdeResult ret = (SdeResult)sde_scaleExportComponent_GetScale(mObj.Handle, out double xScale, out double yScale, out double zScale);
                if (ret != SdeResult.Ok)
                {
                    throw SdeException.Get(ret);
                }
                return new ScaleValues(xScale, yScale, zScale);
            }
            set
            {
                // The factors go to native code unchanged; for example, new ScaleValues() sends 1,
                // 1, 1.
                SdeResult ret = (SdeResult)sde_scaleExportComponent_SetScale(mObj.Handle, value.xFactor, value.yFactor, value.zFactor);
                if (ret != SdeResult.Ok)
                {
                    throw SdeException.Get(ret);
                }
                return;
            }
        }
    }
}
