/*
 * Wraps a native aperture picker that gives both a select result and a picking result for a
 * normalized pixel position. The native object is either created from a UV point or taken over
 * from an existing object. Two helpers are then built on this instance, and every public property
 * forwards to one of them. The helpers reach the native object through this wrapper's handle.
 */
namespace Brimeto.Sde
{
    using System.Runtime.InteropServices;

    using LONGLONG = System.Int64;

    public class ApertureFullPicker : Picker, IPointPickerResult, IModelPickerResult, IAperturePicker
    {
        private readonly FullPickerResult _fullPickerResult;
        private readonly AperturePicker _aperturePicker;

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_apertureFullPicker_Create(SdePointUV uv , out SdeOpaquePtr param);
        public ApertureFullPicker(PointUV normalizedPixel)
        {
            // The UV pair is copied into the interop struct, and the native create fills the
            // inherited handle field.
            SdeResult res = sde_apertureFullPicker_Create(new SdePointUV() {U=normalizedPixel.U,V = normalizedPixel.V} ,out opaque);
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
            // Reached only after a successful create, because a non-Ok status throws first.
            Register();

            _fullPickerResult = new FullPickerResult(this);
            _aperturePicker = new AperturePicker(this);
        }

        /// <summary>
        /// Wraps an existing native object; the handle is set by the base, then the two helper fields
        /// are built.
        /// </summary>
        internal ApertureFullPicker(SdeObject obj) : base(obj)
        {
            // Unlike the public constructor, this one makes no Register call.
            _fullPickerResult = new FullPickerResult(this);
            _aperturePicker = new AperturePicker(this);
        }

        public SelectResult SelectResult => _fullPickerResult.SelectResult;

        public PickingResult PickingResult => _fullPickerResult.PickingResult;

        /// <summary>
        /// Each read or write goes through the helper to the native object; this class caches
        /// nothing.
        /// </summary>
        public int Size { get => _aperturePicker.Size; set => _aperturePicker.Size = value; }

        public SdePickerStrategy Strategy { get => _aperturePicker.Strategy; set => _aperturePicker.Strategy = value; }
    }
}
