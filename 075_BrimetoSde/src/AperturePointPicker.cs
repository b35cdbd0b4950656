/*
 * Wraps a native aperture picker that gives a picking result for a normalized pixel position. The
 * native object is created from the UV point or taken over from an existing one. A point result
 * helper and the shared aperture helper are then built on this instance and answer every property.
 */
namespace Brimeto.Sde
{
    using System.Runtime.InteropServices;

    public class AperturePointPicker : Picker, IPointPickerResult, IAperturePicker
    {
        private readonly PointPickerResult mPointPickerResult;
        private readonly AperturePicker mAperturePicker;

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_aperturePointPicker_Create(SdePointUV uv , out SdeOpaquePtr param);
        public AperturePointPicker(PointUV normalizedPixel)
        {
            // The native create fills the inherited handle. A non-Ok status throws, so Register
            // and the helper construction run only on success.
            SdeResult res = sde_aperturePointPicker_Create(new SdePointUV() {U=normalizedPixel.U,V = normalizedPixel.V} ,out opaque);
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
            Register();

            mPointPickerResult = new PointPickerResult(this);
            mAperturePicker = new AperturePicker(this);
        }

        /// <summary>
        /// Wraps an existing native object; the base handle is set, then the helpers are built on it.
        /// </summary>
        internal AperturePointPicker(SdeObject obj) : base(obj)
        {
            // Unlike the public constructor, this one makes no Register call.
            mPointPickerResult = new PointPickerResult(this);
            mAperturePicker = new AperturePicker(this);
        }

        /// <summary>
        /// Each read is forwarded to the helper, which asks the native object.
        /// </summary>
        public PickingResult PickingResult => mPointPickerResult.PickingResult;

        public int Size { get => mAperturePicker.Size; set => mAperturePicker.Size = value; }

        public SdePickerStrategy Strategy { get => mAperturePicker.Strategy; set => mAperturePicker.Strategy = value; }
    }
}
