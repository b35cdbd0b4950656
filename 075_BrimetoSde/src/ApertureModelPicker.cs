/*
 * Wraps a native aperture picker that gives a model select result for a normalized pixel position.
 * The native object is created from the UV point or taken over from an existing one. A model
 * result helper and the shared aperture helper are built on this instance and answer every
 * property by querying the native object.
 */
namespace Brimeto.Sde
{
    using System.Runtime.InteropServices;

    public class ApertureModelPicker : Picker, IModelPickerResult, IAperturePicker
    {
        private readonly ModelPickerResult mModelPickerResult;
        private readonly AperturePicker mAperturePicker;

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_apertureModelPicker_Create(SdePointUV uv , out SdeOpaquePtr param);
        public ApertureModelPicker(PointUV normalizedPixel)
        {
            // A non-Ok status throws here, so Register and the helper construction run only on
            // success.
            SdeResult res = sde_apertureModelPicker_Create(new SdePointUV() {U=normalizedPixel.U,V = normalizedPixel.V} ,out opaque);

            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
            Register();

            mModelPickerResult = new ModelPickerResult(this);
            mAperturePicker = new AperturePicker(this);
        }

        /// <summary>
        /// Wraps an existing native object; the base handle is set, and the helpers are built on it.
        /// </summary>
        internal ApertureModelPicker(SdeObject obj) : base(obj)
        {
            // Unlike the public constructor, this one makes no Register call.
            mModelPickerResult = new ModelPickerResult(this);
            mAperturePicker = new AperturePicker(this);
        }

        /// <summary>
        /// Each read is forwarded to the helper, which asks the native object.
        /// </summary>
        public SelectResult SelectResult => mModelPickerResult.SelectResult;

        public int Size { get => mAperturePicker.Size; set => mAperturePicker.Size = value; }

        public SdePickerStrategy Strategy { get => mAperturePicker.Strategy; set => mAperturePicker.Strategy = value; }
    }
}
