/*
 * Wraps a native color palette built from a list of managed colors. The constructor copies each
 * color's R, G, B and A into an SdeRGBA array, creates the palette with
 * sde_colorpalette_CreateByRGBA, and registers the handle after a zero result. Delete releases the
 * handle through sde_colorpalette_Delete.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class to apply a color scheme to a SurveyId result
    /// </summary>
    public class ColorPalette : HandleObject
    {
        #region sde_api dll entry points
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_colorpalette_CreateByRGBA(
            [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] SdeRGBA[] colorPalette,
            /*unsigned*/long count,
            out SdeOpaquePtr colorpalette);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_colorpalette_Delete(ref SdeOpaquePtr List);
        #endregion

        /// <summary>
        /// create a color palette
        /// </summary>
        /// <param name="colorPalette">Colors of the palette</param>
        public ColorPalette(Ext.Color[] colorPalette)
        {
            // A null palette raises ArgumentException rather than ArgumentNullException. An empty
            // array passes this check and is sent with a count of zero.
            if (colorPalette == null)
                throw new ArgumentException("color palette is null");

            // Holds one native entry per input color, in the same order.
            var nativeColorMap = new SdeRGBA[colorPalette.Length];
            for (int i = 0; i < colorPalette.Length; ++i)
            {
                nativeColorMap[i].Red = colorPalette[i].R;
                nativeColorMap[i].Green = colorPalette[i].G;
                nativeColorMap[i].Blue = colorPalette[i].B;
                nativeColorMap[i].Alpha = colorPalette[i].A;
            }

            // The count argument is the input length, which equals the native array length.
            SdeResult result = (SdeResult)sde_colorpalette_CreateByRGBA(nativeColorMap,colorPalette.Length,out this.opaque);
            if ((long)result != 0L)
                throw SdeException.Get(result);

            // Registration follows only a successful create; a failed call throws without a
            // registered handle.
            this.Register();
        }

        /// <summary>
        /// Wraps an existing SdeObject through the base constructor with no native create call.
        /// </summary>
        internal ColorPalette(SdeObject obj)
            : base(obj)
        {
            /*protected (Get/Set/Delete/Constructor ) be aware !!! */
        }

        #region protected methods override

        /// <summary>
        /// Deletes the color palette.
        /// <para>
        /// Internally calls <c>sde_colorpalette_Delete</c>
        /// </para>
        /// </summary>
        protected override void Delete()
        {
            ColorPalette.sde_colorpalette_Delete(ref this.opaque);
        }

        #endregion
    }
}
