using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// The RcpExportParameters class holds the parameters used for RCP export.
    /// </summary>
    /// <preliminary/>
    public class RcpExportParameters : HandleObject, IScaleExport
    {
        readonly ScaleExport mScaleExport;

        const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_rcpExportParameter_Create(out SdeOpaquePtr param);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_rcpExportParameter_Delete(ref SdeOpaquePtr param);

        /// <summary>
        /// Default constructor of RcpExportParameters set default values.
        /// </summary>
        public RcpExportParameters()
        {
            // Creation must succeed before the scale helper is built, because that helper reads
            // the same handle.
            SdeResult sdeRes = sde_rcpExportParameter_Create(out opaque);
            if (sdeRes != SdeResult.Success)
            {
                throw SdeException.Get(sdeRes);
            }
            mScaleExport = new ScaleExport(this);
        }

        internal RcpExportParameters(SdeObject obj)
          : base(obj)
        {
            mScaleExport = new ScaleExport(this);
        }

        /// <summary>
        /// For ScaleExport only.
        /// </summary>
        public ScaleValues ScaleValues
        {
            get { return mScaleExport.ScaleValues; }
            set { mScaleExport.ScaleValues = value; }
        }

        #region ISdeObject Members

        /// <summary>
        /// Calls the native API code that destroys the RCP export parameters.
        /// </summary>
        protected override void Delete()
        {
            // Passed by reference so the native side can clear the handle once the parameters are
            // freed.
            sde_rcpExportParameter_Delete(ref opaque);
        }

        #endregion
    }
}
