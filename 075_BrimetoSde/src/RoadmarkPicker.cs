using System;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// The RoadmarkPicker type represents a 3D 'picking' query at a specific 2D pixel location of the render context in order to retrieve data from the 3D world.<br/>
    /// The algorithm used is trying to figure out a roadmark style point "close enough" to the input pixel position using local plane or line intersection.
    /// <para>
    /// For additional information about the using of pickers objects please see the documentation of the abstract Picker type.
    /// </para>
    /// </summary>
    public class RoadmarkPicker : Picker, IPointPickerResult, IPickerFeedback
    {
        private readonly PointPickerResult mPointPickerResult;
        private readonly PickerFeedback mPickerFeedback;

        private const string SDE_API_DLL = "SDE_API_x64.dll";
        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern Int64 sde_roadmarkPicker_Create(SdePointUV uv, out SdeOpaquePtr param);

        /// <summary>
        /// Creates a new RoadmarkPicker instance
        /// </summary>
        /// <param name="normalizedPixel">Normalized 2D point in window coordinate system (i.e. the client coordinate system) relative to the origin of the render context’s viewport. 
        /// U and V corresponds to the horizontal and vertical axis respectively. Each axis spans from 0.0 to 1.0 over the entire client area. 
        /// The center of the client area thus represents (0.5, 0.5) whereas the bottom left corner of the viewport is (0.0, 0.0) and the top right corner is (1.0, 1.0).</param>
        /// <exception cref="SdeException">Thrown when an error occurs during the picker creation.</exception>
        public RoadmarkPicker(PointUV normalizedPixel)
        {
            // U and V are copied into the native struct by value; the range 0.0 to 1.0 is not
            // checked here.
            SdeResult ret = (SdeResult)sde_roadmarkPicker_Create(new SdePointUV
            {
                U = normalizedPixel.U,
                V = normalizedPixel.V
            }, out opaque);
            // On failure the constructor throws before the result and feedback components exist.
            if (ret != SdeResult.Ok)
                throw SdeException.Get(ret);
            Register();
            // Both components query the native handle through this object, so they are created
            // only after the handle is valid.
            mPointPickerResult = new PointPickerResult(this);
            mPickerFeedback = new PickerFeedback(this);
        }

        /// <summary>
        /// Wraps an existing native picker and creates the result and feedback components for it.
        /// </summary>
        internal RoadmarkPicker(SdeObject obj) : base(obj)
        {
            mPointPickerResult = new PointPickerResult(this);
            mPickerFeedback = new PickerFeedback(this);
        }

        /// <inheritdoc cref="IPointPickerResult.PickingResult"/>
        public PickingResult PickingResult { get { return mPointPickerResult.PickingResult; } }

        /// <inheritdoc cref="IPickerFeedback.BestDirection"/>
        public Vector3D BestDirection { get { return mPickerFeedback.BestDirection; } }
    }
}
