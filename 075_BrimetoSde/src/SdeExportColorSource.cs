/*
 * Chooses export colours: scan colours, inspected colours, or inspected colours filtered by alpha.
 */
namespace Brimeto.Sde
{
    public enum SdeExportColorSource : long
    {
        ScanColors = 0,
        InspectedColors = 1,
        InspectedColorsFilteredByAlpha = 2
    }
}
