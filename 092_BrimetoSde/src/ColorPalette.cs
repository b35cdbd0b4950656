/*
 * Turns an array of WPF colors into a native color palette: each Color is copied channel by
 * channel into an SdeRGBA struct, the array and its length are passed to the native create call,
 * and the returned handle is stored in opaque and registered. Delete frees it through the native
 * delete call. A failing native result is raised as an SdeException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Media;

namespace Brimeto.Sde
{
    /// <summary>
    /// Represents an SDE color palette.
    /// </summary>
    public class ColorPalette : HandleObject
    {
        #region initialisation

        /// <summary>
        /// Initializes a new instance of <see cref="ColorPalette"/> with an array of Color colorPalette.
        /// </summary>
        public ColorPalette(Color[] colorPalette)
        {
            // A null array is rejected with ArgumentException; an empty array passes and reaches
            // native code with a count of 0.
            if (colorPalette == null)
            {
                throw new ArgumentException("color palette is null");
            }
            
            // One SdeRGBA per color in the same order, each byte channel copied directly.
            SdeRGBA[] sdeColorPalette = new SdeRGBA[colorPalette.Length];

            for (var i = 0; i < colorPalette.Length; i++)
            {
                sdeColorPalette[i].Red = colorPalette[i].R;
                sdeColorPalette[i].Green = colorPalette[i].G;
                sdeColorPalette[i].Blue = colorPalette[i].B;
                sdeColorPalette[i].Alpha = colorPalette[i].A;
            }

            // The count equals the array length, which SizeParamIndex = 1 uses to marshal the
            // palette.
            SdeResult result = (SdeResult)sde_colorpalette_CreateByRGBA(sdeColorPalette, colorPalette.Length, out opaque);
            if (result != SdeResult.Ok)
            {
                throw SdeException.Get(result);
            }
						
			// Register runs only after native creation succeeds.
			Register();
        }

		internal ColorPalette(SdeObject obj)
            : base(obj)
        {
        }

        /// see HandleObject.NotifyDelete
        protected override void Delete()
        {
            // The handle goes by ref so the native delete can update the stored value.
            sde_colorpalette_Delete(ref opaque);
        }
        #endregion

        #region imports
        const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_colorpalette_CreateByRGBA(
			[In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] SdeRGBA[] colorPalette, long count,
			out SdeOpaquePtr colorpalette);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_colorpalette_Delete(ref SdeOpaquePtr List);
		#endregion
	}
}
