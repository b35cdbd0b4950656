using System;
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// Provides the same interface as a \c PointPicker but uses a different algorithm to process the results.
    /// </summary>
    public class CurbPicker : Picker, IPointPickerResult, IPickerFeedback
    {
        #region SDE_API Import

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL
            , CharSet = CharSet.Ansi
            , CallingConvention = CallingConvention.Cdecl
            , EntryPoint = "sde_curbPicker_Create")]
        private static extern Int64 sde_curbPicker_Create(SdePointUV uv, out SdeOpaquePtr param);

        #endregion SDE_API Import

        #region Member variables

        private readonly PointPickerResult mPointPickerResult;
        private readonly PickerFeedback mPickerFeedback;

        #endregion Member variables


        /// <summary>
        /// Constructs a <c>CurbPicker</c>.
        /// </summary>
        /// <param name="normalizedPixel">The normalized pixel position to pick at.</param>
        public CurbPicker(PointUV normalizedPixel)
        {
            // The pixel is given normalized, with U and V as fractions of the view, not in pixel
            // units.
            var res = (SdeResult)sde_curbPicker_Create(new SdePointUV { U = normalizedPixel.U, V = normalizedPixel.V }, out opaque);
            if (res != SdeResult.Ok)
               throw SdeException.Get(res);
            Register();

            // Both helpers wrap this picker, so they must be created after the native handle
            // exists.
            mPointPickerResult = new PointPickerResult(this);
            mPickerFeedback = new PickerFeedback(this);
        }

        /// <summary>
        /// Wraps an existing native object and creates the result and feedback helpers for it.
        /// </summary>
        internal CurbPicker(SdeObject obj) : base(obj)
        {
            mPointPickerResult = new PointPickerResult(this);
            mPickerFeedback = new PickerFeedback(this);
        }


        #region IPickerResult Interface
        //The following members are implemented by the mPointPickerResult and mPickerFeedback objects.

        /// <inheritdoc/>
        public PickingResult PickingResult
        {
            get { return mPointPickerResult.PickingResult; }
        }

        /// <inheritdoc/>
        public Vector3D BestDirection
        {
            get { return mPickerFeedback.BestDirection; }
        }

        #endregion
    }
}
