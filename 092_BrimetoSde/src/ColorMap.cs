/*
 * Creates a native color map, either from distance thresholds with their colors or from an
 * inspection, and keeps its handle in the inherited opaque field. The first constructor converts
 * each WPF Color into an SdeRGBA struct, hands the arrays and the low and high boundary colors to
 * the native create call, and only then calls Register. Delete frees the handle through the native
 * delete call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Media;

namespace Brimeto.Sde
{
    /// <summary>
    /// Represents an SDE color map.
    /// </summary>
    public class ColorMap : HandleObject
    {
        #region initialisation
        /// <summary>
        /// Initializes a new instance of <see cref="ColorMap"/> with an array of double rangeDistances, an array of colors colorMap, an element colorLowBoundary and an element colorHighBoundary.
        /// </summary>
        public ColorMap(double[] rangeDistances, Color[] colorMap, Color colorLowBoundary, Color colorHighBoundary)
        {
            // Rule: colors must number one fewer than distances, e.g. 4 distances need 3 colors;
            // with a null colorMap the check is skipped, and a null rangeDistances throws
            // NullReferenceException on Length.
            if (colorMap != null)
            {
                if (colorMap.Length != (rangeDistances.Length - 1))
                {
                    throw new ArgumentException("number of colors does not match number of distances -1");
                }
            }

            // Sized to the distance count, one slot more than the colors: for distances {0,1,2,3}
            // and 3 colors, slots 0-2 take the colors and slot 3 takes the high boundary color.
            SdeRGBA[] sdeColorMap = new SdeRGBA[rangeDistances.Length];
            // With a null colorMap every slot keeps its default SdeRGBA value and only the
            // distances and boundary colors carry data.
            if (colorMap != null)
            {
                for (var i = 0; i < colorMap.Length; i++)
                {
                    sdeColorMap[i].Red = colorMap[i].R;
                    sdeColorMap[i].Green = colorMap[i].G;
                    sdeColorMap[i].Blue = colorMap[i].B;
                    sdeColorMap[i].Alpha = colorMap[i].A;
                }
                sdeColorMap[colorMap.Length].Red = colorHighBoundary.R;
                sdeColorMap[colorMap.Length].Green = colorHighBoundary.G;
                sdeColorMap[colorMap.Length].Blue = colorHighBoundary.B;
                sdeColorMap[colorMap.Length].Alpha = colorHighBoundary.A;
            }

            // The boundary colors are also passed as separate arguments, apart from their copy in
            // the array.
            SdeRGBA sdeColorLowBoundary = new SdeRGBA(colorLowBoundary.R, colorLowBoundary.G, colorLowBoundary.B, colorLowBoundary.A);
            SdeRGBA sdeColorHighBoundary = new SdeRGBA(colorHighBoundary.R, colorHighBoundary.G, colorHighBoundary.B, colorHighBoundary.A);

            // Both arrays use SizeParamIndex = 1, so each is marshalled with the distance count;
            // this matches because sdeColorMap was sized to that same count.
            SdeResult result = (SdeResult)sde_colormap_CreateByRGBA(rangeDistances, rangeDistances.Length, sdeColorMap, sdeColorLowBoundary, sdeColorHighBoundary, out opaque);
            if (result != SdeResult.Ok)
            {
                throw SdeException.Get(result);
            }
						
			// Reached only after native creation succeeds; on failure the exception above leaves
			// the object unregistered.
			Register();
        }

        internal ColorMap(SdeObject obj)
            : base(obj)
        {
        }
        

        /// <summary>
        /// creates a color map from a given inspection.
        /// </summary>
        /// <param name="inspection">the inspection from where the color map will be created</param>
        /// <exception cref="SdeException">on any SDE error</exception>
        public void Create(Inspection inspection)
        {
            // Writes the handle produced from the inspection into opaque, then registers it as the
            // constructor does.
            SdeResult result = (SdeResult)sde_colormap_Create_FromInspection(inspection.opaque, out opaque);
            if (result != SdeResult.Ok)
            {
                throw SdeException.Get(result);
            }
						
			Register();
        }

        /// see HandleObject.NotifyDelete.
        protected override void Delete()
        {
            // The handle goes by ref so the native delete can update the stored value.
            sde_colormap_Delete(ref opaque);
        }
        #endregion

		#region imports
		const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_colormap_CreateByRGBA(
			[In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] rangeDistances, long count,
			[In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] SdeRGBA[] colorMap, SdeRGBA lowBound,
			SdeRGBA highBound, out SdeOpaquePtr colormap);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_colormap_Delete(ref SdeOpaquePtr List);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_colormap_Create_FromInspection(SdeOpaquePtr inspection, out SdeOpaquePtr colormap);
		#endregion
	}
}
