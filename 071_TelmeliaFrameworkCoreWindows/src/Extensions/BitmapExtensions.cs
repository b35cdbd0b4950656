/*
 * Converts a GDI+ Bitmap into a WPF BitmapSource by way of a native GDI bitmap handle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Interop;

namespace Telmelia.Framework.Core.Windows.Extensions
{
    public static class BitmapExtensions
    {
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Convert bitmap to WPF-style bitmap.
        /// </summary>
        public static BitmapSource ToBitmapSource(this Bitmap bitmap)
        {
            // GetHbitmap creates a new GDI object owned by the caller; the finally block deletes
            // it whether the conversion returns or throws.
            IntPtr hBitmap = bitmap.GetHbitmap();
            try
            {
                // Null palette, empty rectangle for the whole image, default size options.
                var res = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero,
                    Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                return res;
            }
            finally
            {
                DeleteObject(hBitmap);
            }
        }
    }
}
