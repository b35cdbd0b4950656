/*
 * Extension helpers for System.Drawing images: fitting an image into an ImageList slot, building a
 * 24-bit bitmap from raw bytes, resizing, wrapping pixels horizontally, cropping, and testing
 * sampled pixels for zero alpha. SetImage calls ResizeBitmap whenever the image size differs from
 * the list's ImageSize. Shift disposes the bitmap it is given, so callers must keep only the
 * returned one. IsFullyTransparent holds a bit lock only inside its try block and releases it in
 * finally, even when it returns early.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace Dorvara.Utilities {
	public static class Bitmap {
		#region methods

		public static void SetImage(this ImageList imageList, int index, Image image) {
			if (image != null) {
				// add small image
				if (image.Width != imageList.ImageSize.Width || image.Height != imageList.ImageSize.Height) {
					// The resized copy replaces the local reference, so the list stores the new
					// bitmap and the caller's original image is left untouched.
					image = ResizeBitmap(image, imageList.ImageSize.Width, imageList.ImageSize.Height);
				}

				if (index < imageList.Images.Count) {
					// The previous image at this slot is disposed before being overwritten. An
					// index at or beyond Count appends instead, so index 7 on a 3-image list ends
					// up at position 3. A null image changes nothing.
					imageList.Images[index].Dispose();
					imageList.Images[index] = image;
				} else {
					imageList.Images.Add(image);
				}
			}
		}
		public static System.Drawing.Bitmap CopyDataToBitmap(int width, int height, byte[] data) {
			var bitmap = new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			
			System.Drawing.Imaging.BitmapData bmpData = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
			// The bytes are copied unchanged to Scan0 with no per-row adjustment, so data must
			// already use the bitmap's stride and B,G,R byte order; width 10 means 30 pixel bytes
			// padded to a 32-byte row.
			Marshal.Copy(data, 0, bmpData.Scan0, data.Length);
			bitmap.UnlockBits(bmpData);

			return bitmap;
		}
		/// <summary></summary>
		/// <param name="image"></param>
		/// <param name="newWidth"></param>
		/// <param name="newHeight"></param>
		public static System.Drawing.Bitmap ResizeBitmap(this Image image, int newWidth, int newHeight) {
			var bitmap = new System.Drawing.Bitmap(newWidth, newHeight);

			using (Graphics graphics = Graphics.FromImage(bitmap)) {
				// No interpolation settings are applied, so scaling uses the Graphics defaults.
				graphics.DrawImage(image, 0, 0, newWidth, newHeight);
			}

			return bitmap;
		}
		public static System.Drawing.Bitmap Shift(this System.Drawing.Bitmap bitmap, int shiftX) {
			System.Drawing.Bitmap result = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height, bitmap.PixelFormat);
			using (Graphics graphics = Graphics.FromImage(result)) {
				// Rotates columns left by shiftX. With width 100 and shiftX 30, source columns
				// 30–99 land at 0–69, and the next call moves columns 0–29 to 70–99.
				graphics.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width - shiftX, bitmap.Height), shiftX, 0, bitmap.Width - shiftX, bitmap.Height, GraphicsUnit.Pixel);
				graphics.DrawImage(bitmap, new Rectangle(bitmap.Width - shiftX, 0, shiftX, bitmap.Height), 0, 0, shiftX, bitmap.Height, GraphicsUnit.Pixel);
				bitmap.Dispose();
			}

			return result;
		}
		public static System.Drawing.Bitmap Crop(this System.Drawing.Bitmap bitmap, int left, int top, int width, int height) {
			// Clone returns a separate bitmap; the source is not disposed here, unlike Shift.
			return bitmap.Clone(new System.Drawing.Rectangle(left, top, width, height), bitmap.PixelFormat);
		}
		public static bool IsFullyTransparent(this System.Drawing.Bitmap bitmap, int step = 1) {
			System.Drawing.Imaging.BitmapData bmData = null;

			try {
				// Locking as Format32bppArgb has GDI+ convert any source format, so alpha is
				// always byte 3 of each 4-byte pixel.
				bmData = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

				var data = new byte[bmData.Height*bmData.Stride];
				Marshal.Copy(bmData.Scan0, data, 0, data.Length);

				// iterate pixels stepping down
				for (var y = 0; y < bmData.Height; y += step) {
					// and across
					for (var x = 0; x < bmData.Width; x += step) {
						// make sure the alpha component is not zero
						var alpha = data[(y*bmData.Stride) + (4*x) + 3];
						// Only every step-th row and column is checked; step 2 on a 4x4 bitmap
						// reads (0,0), (2,0), (0,2) and (2,2). The first non-zero alpha ends the
						// scan.
						if (alpha != 0) {
							return false;
						}
					}
				}
			} finally {
				// don't forget to unlock the bits!
				if (bmData != null) {
					bitmap.UnlockBits(bmData);
				}
			}

			return true;
		}

		#endregion
	}
}
