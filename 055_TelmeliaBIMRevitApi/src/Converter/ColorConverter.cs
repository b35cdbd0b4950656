using Autodesk.Revit.DB;
using Drawing = System.Drawing;

namespace Telmelia.BIM.Revit.Api.Converter;

/// <summary>
/// Converts the <see cref="Drawing.Color"/> to a ValteVio <see cref="Color"/>.
/// </summary>
public static class ColorConverter
{
    /// <summary>
    /// Converts the given color to a given valtevio color
    /// </summary>
    public static Color Convert(Drawing.Color color) => new(color.R, color.G, color.B);
}
