/*
 * Holds a motion's still thumbnail and an optional animated filmstrip, both fetched by URL through
 * one static disk cache. The constructor reads the URLs, frame size, frame count and fps, adding
 * cache tokens to the URLs. LoadThumbnail loads the still image, falls back to the filmstrip's
 * first frame, and scales the result to 76×94. Loadfs cuts the filmstrip into frames, and GetImage
 * copies the scaled still into a packed byte array.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading;

using System.IO.Compression;


namespace Lanvinia
{
    public class ThumbnailWidget
    {
        private const int Thumbnail_Width = 76;
        private const int Thumbnail_Height = 94;

        public System.Drawing.Image Image { get { return this._img; } }
        public float Fps { get { return this._fps; } }
        public List<System.Drawing.Image> FilmStrip { get { return this._fs_img; } }

        /// <summary>
        /// The index wraps by the declared frame count. Example: f = 13 with 12 frames returns
        /// frame 1, even if the grid held extra cells. Without filmstrip frames, the still image is
        /// returned.
        /// </summary>
        public System.Drawing.Image get_Image_at_frame (int f)
        {
            if ((this._fs_img != null) && (this._fs_img.Count > 0))
            {
                f = f % this._count;
                return this._fs_img[f];
            }
            return this._img;
        }

        private System.Drawing.Image _img = null;
        private string _img_url;

        private float _fps = 12.0f;

        private int _frame_width, _frame_height, _count;
        private List<System.Drawing.Image> _fs_img = null;
        private string _fs_img_url;

        /// <summary>
        /// Missing keys in Hthumb cause a NullReferenceException, and bad numbers cause a
        /// FormatException. A cache token is appended as "&lt;url&gt;?ict=&lt;token&gt;". The
        /// constructor throws when the frame count is below 1 or both URLs are empty.
        /// </summary>
        public ThumbnailWidget(Hashtable Hthumb, string ptoken)
        {
            _img_url = Hthumb["img_url"].ToString();
            if ((_img_url != null) && (_img_url.Length > 0) && (Hthumb.ContainsKey("img_cache_token")))
            {
                _img_url += ("?ict=" + Hthumb["img_cache_token"].ToString());
            }

            Hashtable filmstrip = (Hashtable)Hthumb["filmstrip"];
            _fs_img_url = filmstrip["img_url"].ToString();
            if ((_fs_img_url != null) && (_fs_img_url.Length > 0) && (filmstrip.ContainsKey("img_cache_token")))
            {
                _fs_img_url += ("?ict=" + filmstrip["img_cache_token"].ToString());
            }

            this._frame_width = int.Parse(filmstrip["frame_width"].ToString());
            this._frame_height = int.Parse(filmstrip["frame_height"].ToString());
            this._count = int.Parse(filmstrip["frame_count"].ToString());
            this._fps = float.Parse(filmstrip["fps"].ToString());
            
            if ((this._count < 1) || ((_fs_img_url.Length == 0) && (_img_url.Length == 0)))
            {
                throw new Exception("no thumbnails for this model !");
            }
        }

        private static DiskCacheManager _dcm = new DiskCacheManager (null, 10485760);

        /// <summary>
        /// Returns null both for an empty URL and for any load failure, so callers treat the two
        /// cases alike.
        /// </summary>
        private static System.Drawing.Image LoadImg(string url)
        {
            try
            {
                if ((url == null) || (url.Length == 0))
                    return null;
                return System.Drawing.Image.FromStream (_dcm [url]);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the input itself when it is null or already the requested size. Otherwise it
        /// draws the image stretched to exactly width×height into a new bitmap, without keeping the
        /// aspect ratio.
        /// </summary>
        private static System.Drawing.Image Resize(System.Drawing.Image img, int width, int height)
        {
            if ((img == null) || ((img.Height == height) && (img.Width == width)))
                return img;

            System.Drawing.Bitmap img_resized_bmp = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(img_resized_bmp))
            {
                gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gr.DrawImage(img, 0, 0, width, height);
            }
            return img_resized_bmp;
        }

        /// <summary>
        /// The still image is loaded once and skipped on later calls. The filmstrip is loaded when
        /// animation is wanted or as a fallback, and its first frame replaces a missing still. When
        /// animation is not wanted, the filmstrip is dropped after that fallback. Returns whether a
        /// still image exists.
        /// </summary>
        public bool LoadThumbnail(bool load_animated_thumb = true)
        {
            if (this._img == null)
                _img = LoadImg(_img_url);

            if ((load_animated_thumb == true) || (this._img == null))
                this.Loadfs();

            if ((this._img == null) && (this._fs_img != null) && (this._fs_img.Count > 0))
                this._img = this._fs_img[0];

            if (load_animated_thumb == false)
                this._fs_img = null;

            if (_img != null)
            {
                if ((_img.Width != Thumbnail_Width) || (_img.Height != Thumbnail_Height))
                {
                    _img = Resize(_img, Thumbnail_Width, Thumbnail_Height);
                }
            }
            return (this._img != null);
        }

        /// <summary>
        /// Uses a full fence before reading _img, which may be set on the thumbnail loader thread.
        /// The buffer covers 76×94 = 7144 pixels at bpp/8 bytes each. Rows are copied one at a time
        /// because the bitmap's stride may include padding; the output is tightly packed. Example:
        /// at 32 bpp, each row is 304 bytes and the buffer is 28576 bytes.
        /// </summary>
        public byte[] GetImage( ref int bpp, ref int width, ref int height)
        {
            System.Threading.Thread.MemoryBarrier();
            if (this._img == null)
                return null;

            System.Drawing.Bitmap res = new System.Drawing.Bitmap(this._img);

            bpp = System.Drawing.Image.GetPixelFormatSize (res.PixelFormat);
            width = Thumbnail_Width;
            height = Thumbnail_Height;

            int rlen = 7144*(bpp / 8);
            byte[] rgbValues = new byte[rlen];
            System.Drawing.Rectangle rec = new System.Drawing.Rectangle(0, 0, Thumbnail_Width, Thumbnail_Height);

            System.Drawing.Imaging.BitmapData bmpData = res.LockBits(rec, System.Drawing.Imaging.ImageLockMode.ReadOnly,res.PixelFormat);

            IntPtr scan0 = bmpData.Scan0;
            System.Console.WriteLine("STRIDE="+bmpData.Stride.ToString ());

            int bytes = Math.Abs(bmpData.Stride) * res.Height;
           
            System.Console.WriteLine(bytes.ToString());

            if ((Math.Abs(bmpData.Stride) < width) || (res.Height < height))
            {
                throw new Exception("GetImage size missmatch");
            }

            for (int i = 0; i < height; ++i)
            {
                System.Runtime.InteropServices.Marshal.Copy(scan0 + (bmpData.Stride * i), rgbValues, (width*(bpp / 8)) * i, (width * (bpp / 8)) );
            }
            res.UnlockBits(bmpData);
            
            return rgbValues;
       }

        /// <summary>
        /// Cuts the filmstrip into an nw×nh grid in row-major order. The image must divide exactly
        /// into frames, and the grid must hold at least the declared count; otherwise the exception
        /// is caught and _fs_img becomes null. Example: a 304×188 image with 76×94 frames gives 4×2
        /// = 8 frames, so a count of 6 passes and 9 throws.
        /// </summary>
        private void Loadfs ()
        {
            try
            {
                System.Drawing.Image img = LoadImg(_fs_img_url);
                this._fs_img = new List<System.Drawing.Image>();
                // If the image fails to load, an empty list is kept rather than null, and
                // get_Image_at_frame falls back to the still image.
                if (img == null)
                    return;

                int nw = img.Width / this._frame_width;
                int nh = img.Height / this._frame_height;
                
                if (((nw*this._frame_width) != img.Width) ||
                    ((nh*this._frame_height) != img.Height) ||
                    (this._count > (nw * nh)) )
                {
                    throw new Exception("Bad thumbnail dimensions!");
                }

                for (int j = 0; j < nh; ++j)
                {
                    for (int i = 0; i < nw; ++i)
                    {
                        System.Drawing.Rectangle src = new System.Drawing.Rectangle(this._frame_width * i, this._frame_height * j, this._frame_width, this._frame_height);
                        System.Drawing.Bitmap img_resized_bmp = new System.Drawing.Bitmap(this._frame_width, this._frame_height);
                        using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(img_resized_bmp))
                        {
                            gr.DrawImage(img, new System.Drawing.Rectangle(0, 0, img_resized_bmp.Width, img_resized_bmp.Height), src, System.Drawing.GraphicsUnit.Pixel);
                        }
                        this._fs_img.Add(img_resized_bmp);
                    }
                }
            }
            catch (Exception exception)
            {
                System.Console.WriteLine(exception.Message);
                _fs_img = null;
            }
        }
    }
}
