using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Provides picking of road markings at a normalized pixel position.
    /// </summary>
    /// <preliminary/>
    public class RoadmarkPicker : Picker, IPointPickerResult, IPickerFeedback
    {
        readonly PointPickerResult mPointPickerResult;
        readonly PickerFeedback mPickerFeedback;
        const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_roadmarkPicker_Create(SdePointUV uv, out SdeOpaquePtr param);

        /// <summary>
        /// Creates a RoadmarkPicker object for the given pixel position.
        /// </summary>
        /// <param name="normalizedPixel">The normalized pixel position.</param>
        public RoadmarkPicker(PointUV normalizedPixel)
        {
            // PointUV is copied into the native SdePointUV layout; a null normalizedPixel throws
            // before the native call.
            SdeResult sdeRes = sde_roadmarkPicker_Create(new SdePointUV() { U = normalizedPixel.U, V= normalizedPixel.V}, out opaque);
            if (sdeRes != SdeResult.Success)
            {
                throw SdeException.Get(sdeRes);
            }
            // Both helpers wrap this picker's handle, so they must be built after creation
            // succeeds.
            mPointPickerResult = new PointPickerResult(this);
            mPickerFeedback = new PickerFeedback(this);
        }

        /// <summary>
        /// Objects built from an existing SdeObject get the same helpers.
        /// </summary>
        internal RoadmarkPicker(SdeObject obj)
          : base(obj)
        {
            mPointPickerResult = new PointPickerResult(this);
            mPickerFeedback = new PickerFeedback(this);
        }

        /// <summary>
        /// Get picking result for a given roadmark picker.
        /// </summary>
        public PickingResult PickingResult
        {
            get { return mPointPickerResult.PickingResult; }
        }

        /// <summary>
        /// A value stating the best direction found for the picked road marking.
        /// </summary>
        public Vector3D BestDirection
        {
            get { return mPickerFeedback.BestDirection; }
        }
    }
}
