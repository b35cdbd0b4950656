/*
 * Wraps a native color map that assigns RGBA colors to ranges of distances. The public constructor
 * turns managed colors into an SdeRGBA array, calls sde_colormap_CreateByRGBA, and registers the
 * returned handle only after a zero result. Create builds the handle from an Inspection instead.
 * Delete frees whichever handle is held through sde_colormap_Delete.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class to apply a color scheme to a SurveyId result
    /// </summary>
    public class ColorMap : HandleObject
    {
        #region sde_api dll entry points
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_colormap_CreateByRGBA(
            [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] rangeDistances,
            /*unsigned*/ long count,
            [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] SdeRGBA[] colorMap,
            SdeRGBA lowBound,
            SdeRGBA highBound,
            out SdeOpaquePtr colormap);
        
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_colormap_Delete(ref SdeOpaquePtr List);

        /// <summary>
        /// Create a color map from inspections
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_colormap_Create_FromInspection(SdeOpaquePtr inspection,out SdeOpaquePtr colormap);
        #endregion

        /// <summary>
        /// create a color map
        /// </summary>
        /// <param name="rangeDistances">Center color for a range of distances</param>
        /// <param name="colorMap">Colors along the range</param>
        /// <param name="colorLowBoundary">Color for distances under the rangeDistances range</param>
        /// <param name="colorHighBoundary">Color for distances over the rangeDistances range</param>
        public ColorMap(double[] rangeDistances, Ext.Color[] colorMap, Ext.Color colorLowBoundary, Ext.Color colorHighBoundary)
        {
            // Colors fall between consecutive distances, so n distances need n - 1 colors. For
            // example, distances {0, 1, 2} require exactly two colors. A null colorMap skips this
            // check.
            if (colorMap != null && colorMap.Length != rangeDistances.Length - 1)
                throw new ArgumentException("number of colors does not match number of distances -1");

            // The native array is sized to the distance count, not the color count, because the
            // native call reads both arrays with the same count (SizeParamIndex = 1).
            var nativeColorMap = new SdeRGBA[rangeDistances.Length];
            // When colorMap is null, every entry keeps its default zero values and is still passed
            // to the native call.
            if (colorMap != null)
            {
                for (int i = 0; i < colorMap.Length; ++i)
                {
                    nativeColorMap[i].Red = colorMap[i].R;
                    nativeColorMap[i].Green = colorMap[i].G;
                    nativeColorMap[i].Blue = colorMap[i].B;
                    nativeColorMap[i].Alpha = colorMap[i].A;
                }

                // The slot after the last range color holds the high boundary color. Its index is
                // colorMap.Length, which equals rangeDistances.Length - 1, so with distances {0,
                // 1, 2} it is index 2.
                int lastIndex = colorMap.Length;
                nativeColorMap[lastIndex].Red = colorHighBoundary.R;
                nativeColorMap[lastIndex].Green = colorHighBoundary.G;
                nativeColorMap[lastIndex].Blue = colorHighBoundary.B;
                nativeColorMap[lastIndex].Alpha = colorHighBoundary.A;
            }

            // The low and high boundary colors are also passed as separate arguments.
            SdeRGBA nativeColorLowBoundary = new SdeRGBA(colorLowBoundary.R, colorLowBoundary.G, colorLowBoundary.B, colorLowBoundary.A);
            SdeRGBA nativeColorHighBoundary = new SdeRGBA(colorHighBoundary.R, colorHighBoundary.G, colorHighBoundary.B, colorHighBoundary.A);

            // rangeDistances.Length serves as the count for both rangeDistances and
            // nativeColorMap.
            SdeResult result = (SdeResult)sde_colormap_CreateByRGBA(rangeDistances, rangeDistances.Length, nativeColorMap, nativeColorLowBoundary, nativeColorHighBoundary, out this.opaque);
            if ((long)result != 0L)
                throw SdeException.Get(result);

            // A failed native call throws before this point, so no handle is registered for it.
            this.Register();
        }

        /// <summary>
        /// Wraps an existing SdeObject through the base constructor without calling any native
        /// create function.
        /// </summary>
        internal ColorMap(SdeObject obj)
            : base(obj)
        {
            /*protected (Get/Set/Delete/Constructor ) be aware !!! */
        }

        public void Create(Inspection inspection)
        {
            // Writes the handle produced from the inspection's handle into this.opaque. A nonzero
            // result throws before Register is reached.
            SdeResult result = (SdeResult)sde_colormap_Create_FromInspection(inspection.opaque,out this.opaque);
            if ((long)result != 0L)
                throw SdeException.Get(result);
            this.Register();
        }

        #region protected methods override

        /// <summary>
        /// Deletes the color map.
        /// <para>
        /// Internally calls <c>sde_colormap_Delete</c>
        /// </para>
        /// </summary>
        protected override void Delete()
        {
            // Releases the native handle held in opaque, passed by ref as the entry point
            // declares.
            ColorMap.sde_colormap_Delete(ref this.opaque);
        }

        #endregion
    }
}
