// Stands in (Mono only) for WPF's bitmap interop (System.Windows.Interop.Imaging, InteropBitmap,
// System.Windows.Media.Imaging.BitmapSource and BitmapSizeOptions in PresentationCore), with which the
// cloud-rendering add-in (080) makes its menu item's icon from a GDI bitmap: the image keeps the bitmap
// handle, the part of it used and the size asked for.
using System;

namespace System.Windows.Media.Imaging
{
    public class BitmapSizeOptions
    {
        private BitmapSizeOptions()
        {
        }

        /// <summary>Zero when the size is the source's own.</summary>
        public int PixelWidth { get; private set; }

        public int PixelHeight { get; private set; }

        public static BitmapSizeOptions FromEmptyOptions()
        {
            return new BitmapSizeOptions();
        }
    }
}

namespace System.Windows.Interop
{
    public sealed class InteropBitmap : System.Windows.Media.Imaging.BitmapSource
    {
        internal InteropBitmap(IntPtr bitmap, IntPtr palette, Int32Rect sourceRect, System.Windows.Media.Imaging.BitmapSizeOptions sizeOptions)
        {
            Bitmap = bitmap;
            Palette = palette;
            SourceRect = sourceRect;
            SizeOptions = sizeOptions;
        }

        internal IntPtr Bitmap { get; private set; }

        internal IntPtr Palette { get; private set; }

        internal Int32Rect SourceRect { get; private set; }

        internal System.Windows.Media.Imaging.BitmapSizeOptions SizeOptions { get; private set; }
    }

    public static class Imaging
    {
        public static System.Windows.Media.Imaging.BitmapSource CreateBitmapSourceFromHBitmap(IntPtr bitmap, IntPtr palette, Int32Rect sourceRect, System.Windows.Media.Imaging.BitmapSizeOptions sizeOptions)
        {
            if (bitmap == IntPtr.Zero)
                throw new ArgumentNullException(nameof(bitmap));
            return new InteropBitmap(bitmap, palette, sourceRect, sizeOptions);
        }
    }
}
