/*
 * Contract for a handle-backed render view with a pixel size. It renders a camera and display list
 * into integer colour and depth buffers. It can be polled for completion or cancelled. It also
 * takes colour, shading, visibility and height-colouring settings, picking, a video-memory budget,
 * a point source and display filters.
 */
using Brimeto.Sde.Ext;
using System.Collections.Generic;

namespace Brimeto.Sde
{
    public interface IView : IHandleObject
    {
        long Width { get; }
        long Height { get; }

        void Resize(long width, long height);
        bool IsRenderComplete();
        /// <summary>
        /// Both buffers are passed by ref, so an implementation may replace either array the caller
        /// holds.
        /// </summary>
        void Render(Camera cam, List displayList, ref int[] colorBuffer, ref int[] depthBuffer);
        bool CancelRender();

        void SetDefaultColorMode(SdeColorMode colorMode);
        void SetShadingMode(SdeShadingMode shadingMode);
        void SetVisibilityMode(SdeVisibilityMode visibilityMode);
        void SetBackgroundColor(Color backgroundColor);
        void SetRenderByHeightParameters(Point3D origin, Vector3D direction, double period, bool repeat);
        void SetRenderByHeightParametersWithColorPalette(Point3D origin, Vector3D direction, double period, bool repeat, ColorPalette colorPalette);
        void Pick(Picker picker);

        long VideoMemorySize { get; set; }
        SdePointSource PointSource { get; set; }

        void EnableDisplayFilter(IEnumerable<Filter> filtersToApply);
        void DisableDisplayFilter();
        void SetVelocity(double velocity);
        void SetMotion(bool aMotionFlag);
        void SetIntensityMapping(Color[] aColorMap);
        void SetScanModelFrame(ScanId scanId, Frame frame);
    }
}
