// Stands in for the CAD host's rendering settings of a 3D view and the sun and shadow settings
// (Autodesk.Revit.DB: RenderingSettings, background and exposure settings, SunAndShadowSettings,
// LightingSource): values are kept as the host set them.
using System;

namespace Autodesk.Revit.DB
{
    public enum LightingSource
    {
        ExteriorSun,
        ExteriorArtificial,
        InteriorSun,
        InteriorArtificial
    }

    public partial class RenderingSettings
    {
        internal BackgroundSettings BackgroundSettings { get; set; }
        internal RenderingImageExposureSettings ExposureSettings { get; set; }
        public BackgroundStyle BackgroundStyle { get; internal set; }
        public LightingSource LightingSource { get; internal set; }
        public BackgroundSettings GetBackgroundSettings() { return BackgroundSettings; }
        public RenderingImageExposureSettings GetRenderingImageExposureSettings() { return ExposureSettings; }
    }

    public partial class ColorBackgroundSettings
    {
        public Color Color { get; internal set; }
    }

    public partial class ImageBackgroundSettings
    {
        public string FilePath { get; internal set; }
        public BackgroundImageFit BackgroundImageFit { get; internal set; }
        public double OffsetWidth { get; internal set; }
        public double OffsetHeight { get; internal set; }
    }

    public partial class SkyBackgroundSettings
    {
        public double VisibilityDistance { get; internal set; }
    }

    public partial class RenderingImageExposureSettings
    {
        public double ExposureValue { get; internal set; }
        public double Highlights { get; internal set; }
        public double MidTones { get; internal set; }
        public double Saturation { get; internal set; }
        public double Shadows { get; internal set; }
        public double WhitePoint { get; internal set; }
    }

    public partial class SunAndShadowSettings
    {
        public SunAndShadowType SunAndShadowType { get; internal set; }
        public DateTime StartDateAndTime { get; internal set; }
        public DateTime EndDateAndTime { get; internal set; }
        public DateTime ActiveFrameTime { get; internal set; }
        public double Altitude { get; internal set; }
        public double Azimuth { get; internal set; }
        public double Latitude { get; internal set; }
        public double Longitude { get; internal set; }
        public double TimeZone { get; internal set; }
        public bool UsesDST { get; internal set; }
        public bool RelativeToView { get; internal set; }
        public bool UsesGroundPlane { get; internal set; }
        public double GroundPlaneHeight { get; internal set; }
        public int NumberOfFrames { get; internal set; }
        public SunStudyTimeInterval TimeInterval { get; internal set; }
        public string ProjectLocationName { get; internal set; }
    }
}
