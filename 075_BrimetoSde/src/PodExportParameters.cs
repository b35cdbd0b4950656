/*
 * Wraps native POD export parameters and exposes scaling through a ScaleExport helper that works
 * on this same object. Both constructors build the helper only after the handle is in place, and
 * Delete frees the native parameters.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    public class PodExportParameters: HandleObject, IScaleExport
    {
        #region Interop
        #region DllImports

private const string SDE_API_DLL = "SDE_API_x64.dll";

[DllImport(SDE_API_DLL, EntryPoint = "sde_podExportParameter_Create", CallingConvention = CallingConvention.Cdecl)]
private static extern long sde_podExportParameter_Create(out SdeOpaquePtr param);

[DllImport(SDE_API_DLL, EntryPoint = "sde_podExportParameter_Delete", CallingConvention = CallingConvention.Cdecl)]
private static extern long sde_podExportParameter_Delete(ref SdeOpaquePtr param);

        #endregion


        #endregion

        #region Constructors

        public PodExportParameters()
        {
            // A failed native creation throws before the helper is built.
            var r = (SdeResult)sde_podExportParameter_Create(out opaque);
            if (r != SdeResult.Ok)
                throw SdeException.Get(r);

            // The helper gets this instance, so it reads and writes through the handle just
            // created.
            mScaleExport = new ScaleExport(this);
        }

        /// <summary>
        /// Wraps an existing native object and builds mScaleExport on it.
        /// </summary>
        internal PodExportParameters(SdeObject obj) : base(obj)
        {
            mScaleExport = new ScaleExport(this);
        }

        #endregion
        #region IScaleExport Implementation

        readonly ScaleExport mScaleExport;

        /// <summary>
        /// Both accessors forward to the helper and hold no value of their own.
        /// </summary>
        public ScaleValues ScaleValues
        {
            get => mScaleExport.ScaleValues;
            set => mScaleExport.ScaleValues = value;
        }
        #endregion

        #region Overrides
        protected override void Delete()
        {
            sde_podExportParameter_Delete(ref opaque);
        }
        #endregion
    }
}
