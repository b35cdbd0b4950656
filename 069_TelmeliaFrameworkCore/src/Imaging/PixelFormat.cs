namespace Telmelia.Framework.Core.Imaging
{
    /// <summary>
    /// Byte order of a pixel; Image.GetPixelSize gives the size of each.
    /// </summary>
    public enum PixelFormat
    {
        Argb32,
        Abgr32,
        Rgba32,
        Bgra32,
        Rgb24,
        Gray8
    }
}
