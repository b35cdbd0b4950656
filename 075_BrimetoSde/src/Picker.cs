/*
 * Wraps a native picker handle and exposes the pixel it works on as a PointUV. The value is
 * converted to or from the native UV struct on each access. Instances are made only through the
 * internal constructors, and Delete frees the native picker.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    public class Picker : HandleObject
    {
        #region Interop

        #region DllImports

        private const string SDE_API_DLL = "SDE_API_x64.dll";


        [DllImport(SDE_API_DLL, EntryPoint = "sde_picker_SetPixel", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_SetPixel(SdeOpaquePtr param, SdePointUV uv);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_picker_GetPixel", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_GetPixel(SdeOpaquePtr param, out SdePointUV uv);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_picker_Delete", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_Delete(ref SdeOpaquePtr param);

        #endregion

        internal Picker()
        {
        }

        internal Picker(SdeObject obj) : base(obj)
        {
        }
        #endregion
        #region Properties


        /// <summary>
        /// Each get returns a new PointUV built from the native value. Changing that object does
        /// not move the picker; the point must be assigned back through the setter.
        /// </summary>
        public virtual PointUV Pixel
        {
            get
            {
                SdePointUV uv;
                SdeResult r = (SdeResult)sde_picker_GetPixel(opaque, out uv);
                if (r == SdeResult.Ok)
                    return new PointUV(uv.U, uv.V);
                throw SdeException.Get(r);
            }
            set
            {
                // Copies U and V into the native struct, which is passed by value.
                var paramUV = new SdePointUV { U = value.U, V = value.V };
                SdeResult r = (SdeResult)sde_picker_SetPixel(opaque, paramUV);
                if (r != SdeResult.Ok)
                {
                    throw SdeException.Get(r);
                }
            }
        }
        #endregion

        protected override void Delete()
        {
            // Frees the native picker through the handle field, passed by reference.
            sde_picker_Delete(ref opaque);
        }
    }
}
