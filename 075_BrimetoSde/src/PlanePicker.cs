using System;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// The PlanePicker type represents a 3D 'picking' query at a specific 2D pixel location of the current render context in order to retrieve data from the 3D world.<br/>
    /// The algorithm used is trying to figure out a plane style point "close enough" to the input pixel position using local plane intersection.
    /// <para>
    /// For additional information about the using of pickers objects please see the documentation of the abstract Picker type.
    /// </para>
    /// </summary>
    public class PlanePicker : Picker, IPointPickerResult, IPickerFeedback, IRMSPickerFeedback
    {
        private readonly PointPickerResult mPointPickerResult;
        private readonly PickerFeedback mPickerFeedback;
        private readonly RMSPickerFeedback mRMSPickerFeedback;

        private const string SDE_API_DLL = "SDE_API_x64.dll";
        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern Int64 sde_planePicker_Create(SdePointUV uv, out SdeOpaquePtr param);

        /// <summary>
        /// Creates a new PlanePicker instance
        /// </summary>
        /// <param name="normalizedPixel">Normalized 2D point in window coordinate system (i.e. the client coordinate system) relative to the origin of the render context’s viewport. 
        /// U and V corresponds to the horizontal and vertical axis respectively. Each axis spans from 0.0 to 1.0 over the entire client area. 
        /// The center of the client area thus represents (0.5, 0.5) whereas the bottom left corner of the viewport is (0.0, 0.0) and the top right corner is (1.0, 1.0).</param>
        /// <exception cref="SdeException">Thrown when an error occurs during the picker creation.</exception>
        public PlanePicker(PointUV normalizedPixel)
        {
            // U and V are copied into the native struct by value; the range 0.0 to 1.0 is not
            // checked here.
            SdeResult ret = (SdeResult)sde_planePicker_Create(new SdePointUV
            {
                U = normalizedPixel.U,
                V = normalizedPixel.V
            }, out opaque);
            // A failed create throws before any component is built.
            if (ret != SdeResult.Ok)
                throw SdeException.Get(ret);
            Register();
            // The three components read the handle through this object, so they follow the
            // successful create.
            mPointPickerResult = new PointPickerResult(this);
            mPickerFeedback = new PickerFeedback(this);
            mRMSPickerFeedback = new RMSPickerFeedback(this);
        }

        /// <summary>
        /// Wraps an existing native picker and creates the three components for it.
        /// </summary>
        internal PlanePicker(SdeObject obj) : base(obj)
        {
            mPointPickerResult = new PointPickerResult(this);
            mPickerFeedback = new PickerFeedback(this);
            mRMSPickerFeedback = new RMSPickerFeedback(this);
        }

        /// <inheritdoc cref="IPointPickerResult.PickingResult"/>
        public PickingResult PickingResult { get { return mPointPickerResult.PickingResult; } }

        /// <inheritdoc cref="IPickerFeedback.BestDirection"/>
        public Vector3D BestDirection { get { return mPickerFeedback.BestDirection; } }

        /// <inheritdoc cref="IRMSPickerFeedback.StandardDeviation"/>
        public double StandardDeviation { get { return mRMSPickerFeedback.StandardDeviation; } }
    }
}
