// Stands in (Mono only) for WPF's bitmap interop (System.Windows.Interop.Imaging, InteropBitmap,
// System.Windows.Media.Imaging.BitmapSource and BitmapSizeOptions in PresentationCore), with which the
// cloud-rendering add-in (080) makes its menu item's icon from a GDI bitmap.
using System;

namespace System.Windows.Media.Imaging
{
    public class BitmapSizeOptions
    {
        private BitmapSizeOptions()
        {
        }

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
        internal InteropBitmap()
        {
        }

        protected override Freezable CreateInstanceCore() => new InteropBitmap();
    }

    public static class Imaging
    {
        public static System.Windows.Media.Imaging.BitmapSource CreateBitmapSourceFromHBitmap(IntPtr bitmap, IntPtr palette, Int32Rect sourceRect, System.Windows.Media.Imaging.BitmapSizeOptions sizeOptions)
        {
            if (bitmap == IntPtr.Zero)
                throw new ArgumentNullException(nameof(bitmap));
            return new InteropBitmap();
        }
    }
}
