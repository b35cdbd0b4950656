/*
 * Resizes GDI+ images by redrawing them onto a new Bitmap and converts them into WPF BitmapImage
 * objects. The conversion encodes the image into a memory stream and lets the BitmapImage decode
 * it from there.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Telmelia.Framework.Core.Windows.Extensions
{
    public static class ImageExtensions
    {
        /// <summary>
        /// Resize supplied image.
        /// </summary>
        public static Image Resize(this Image image, float w, float h, bool preserveAspectRatio = true)
        {
            // A null image gives null, not an exception.
            if(image == null)
                return null;

            int newW, newH;
            if(preserveAspectRatio)
            {
                int origW = image.Width;
                int origH = image.Height;
                float pcntWidth = w / origW;
                float pcntHeight = h / origH;
                // Taking the smaller ratio makes the result fit inside w by h; for 400x200 into
                // 100x100 the ratios are 0.25 and 0.5, so 0.25 gives 100x50.
                float modifier = (pcntHeight < pcntWidth) ? pcntHeight : pcntWidth;
                // The casts truncate toward zero, so fractional sizes round down.
                newW = (int)(origW * modifier);
                newH = (int)(origH * modifier);
            }
            else
            {
                newW = (int)w;
                newH = (int)h;
            }

            var newImage = new Bitmap(newW, newH);
            using(Graphics gfx = Graphics.FromImage(newImage))
            {
                gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Drawing into the full new size scales the whole source image, with bicubic
                // filtering for quality.
                gfx.DrawImage(image, 0, 0, newW, newH);
            }

            return newImage;
        }

        /// <summary>
        /// Convert image to WPF-image.
        /// </summary>
        /// <param name="image"> Image to convert. </param>
        public static BitmapImage ToBitmapImage(this Image image)
        {
            var stream = new MemoryStream();
            // RawFormat keeps the original encoding; an image created in memory has no
            // encoder for it, so it is encoded as PNG.
            image.Save(stream, image.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : image.RawFormat);
            // Rewinds the stream after saving so BitmapImage decodes from the first byte.
            stream.Seek(0, SeekOrigin.Begin);
            var bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.StreamSource = stream;
            bitmapImage.EndInit();
            return bitmapImage;
        }
    }

}
