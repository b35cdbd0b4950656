/*
 * Enumerations for how the point cloud is displayed: which points are shown, how they are colored,
 * and how large they are drawn.
 */
namespace Brimeto.SdeFramework
{
    public enum VisibilityMode
    {
        Full,
        Inside,
        Outline
    }

    public enum ColorMode
    {
        /// <summary>
        /// Values are explicit and skip 1 and 2, so integer casts must use exactly these numbers.
        /// </summary>
        Invalid = 0,
        ColorCodedIntensity = 3,
        PointLuminance = 4,
        TrueColor = 5,
        Height = 6
    };

    public enum PointSize
    {
        Small,
        Middle,
        Big,
        ExtraLarge
    };
}
