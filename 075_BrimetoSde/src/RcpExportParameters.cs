using System;

namespace Brimeto.Sde
{
    /// <summary>
    /// The RcpExportParameters class allows you to prepare the settings for a RCP file export.
    /// </summary>
    public class RcpExportParameters: HandleObject, IScaleExport
    {
        readonly ScaleExport mScaleExport;
        private const string SDE_API_DLL = @"SDE_API_x64.dll";
        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern Int64 sde_rcpExportParameter_Create(out SdeOpaquePtr param);
        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern Int64 sde_rcpExportParameter_Delete(ref SdeOpaquePtr param);

        /// <summary>
        /// Create a new RCP Export Parameters instance.
        /// </summary>
        /// <exception cref="SdeException">Thrown when an error occurs during the export parameters initialization.</exception>
        public RcpExportParameters()
        {
            // The native call fills the handle; the scale component is only built once it
            // succeeds, so a failed create throws before any wrapper state exists.
            SdeResult ret = (SdeResult)sde_rcpExportParameter_Create(out opaque);
            if (ret != SdeResult.Ok)
                throw SdeException.Get(ret);
            // The scale component reads the handle through this object, so it must come after the
            // handle is set.
            mScaleExport = new ScaleExport(this);
        }

        /// <summary>
        /// Wraps an existing native object and builds the scale component on it.
        /// </summary>
        internal RcpExportParameters(SdeObject obj) : base(obj)
        {
            mScaleExport = new ScaleExport(this);
        }

        public ScaleValues ScaleValues
        {
            get
            {
                // Every read goes to the native object and returns a fresh ScaleValues; changing
                // the returned object changes nothing.
                return mScaleExport.ScaleValues;
            }
            set
            {
                mScaleExport.ScaleValues = value;
            }
        }
        /// <summary>
        /// Releases the native parameter object; the handle is passed by reference so the native
        /// side can reset it.
        /// </summary>
        protected override void Delete()
        {
            sde_rcpExportParameter_Delete(ref opaque);
        }
    }
}
