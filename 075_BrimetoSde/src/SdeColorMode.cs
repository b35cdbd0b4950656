namespace Brimeto.Sde
{
    public enum SdeColorMode : long
    {
        /// <summary>
        /// Negative, unlike the other modes.
        /// </summary>
        View = -1,
        Model = 0,
        Scan = 1,
        PointLuminance = 2,
        ColorCodedIntensity = 3,
        /// <summary>
        /// Value 4 is kept so that later modes keep their numbers.
        /// </summary>
        Obsolete = 4,
        PointRGB = 5,
        Height = 6,
        IntensityMapping = 7,
        Inspection = 8,
        /// <summary> The name 077 uses for the points' own RGB colours. </summary>
        TrueColor = PointRGB,
    }
}
