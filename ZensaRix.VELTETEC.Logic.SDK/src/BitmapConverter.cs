using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Turns resource bitmaps into WPF images for ribbon tooltips and views. A null bitmap gives null.
    /// </summary>
    public static class BitmapConverter
    {
        public static BitmapImage Bitmap2BitmapImage(this Bitmap bitmap)
        {
            if (bitmap == null)
                return null;
            var stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Png);
            stream.Position = 0;
            var image = new BitmapImage();
            image.BeginInit();
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = stream;
            image.EndInit();
            if (image.CanFreeze)
                image.Freeze();
            return image;
        }

        public static BitmapSource Bitmap2BitmapSource(this Bitmap bitmap) => Bitmap2BitmapImage(bitmap);
    }
}
