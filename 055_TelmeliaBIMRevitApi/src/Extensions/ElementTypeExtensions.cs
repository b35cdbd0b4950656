using System.Windows.Media;
using Telmelia.Framework.Core.Windows.Extensions;
using Autodesk.Revit.DB;
using Size = System.Drawing.Size;

namespace Telmelia.BIM.Revit.Api.Extensions;

/// <summary>
/// Extensions on the <see cref="ElementType"/> object.
/// </summary>
public static class ElementTypeExtensions
{
    /// <summary>
    /// Gets the preview image to the provided elementType as <see cref="ImageSource"/>
    /// </summary>
    /// <param name="elementType">The element type to get the image for</param>
    /// <param name="width">desired width of the thumbnail</param>
    /// <param name="height">desired height of the thumbnail</param>
    /// <returns>The preview image of the element type</returns>
    public static ImageSource GetPreviewImageSource(this ElementType elementType, int width = 150, int height = 150)
    {
        if (elementType == null)
            throw new ArgumentNullException(nameof(elementType));

        // Width and height are passed on unchecked; the defaults give 150 by 150.
        var size = new Size(width, height);

        // The bitmap is disposed once converted, so the returned ImageSource must not depend on
        // it.
        using var bitmap = elementType.GetPreviewImage(size);

        return bitmap.ToBitmapSource();
    }
}
