using System;
using System.Windows.Media.Imaging;
using System.IO;

namespace aa
{
    /// <summary>
    /// StoreImageInTempPngFile takes an image, then saves it into a PNG file in the temp directory
    /// </summary>
    class StoreImageInTempPngFile : IDisposable
    {
        #region Class Members

        /// <summary>
        /// Temporary image will be stored in this location
        /// </summary>
        private string m_tempFilePath;
        
        /// <summary>
        /// Holds path to a temporary image
        /// </summary>
        private string m_tempImagePath;

        #endregion Class Members

        /// <summary>
        /// The PNG is written during construction, so a failed encode or write throws here and
        /// leaves the empty temp file from GetTempFileName on disk with no instance to dispose.
        /// </summary>
        public StoreImageInTempPngFile(BitmapImage image)
        {
            m_tempFilePath = null;
            m_tempImagePath = null;

            m_tempFilePath = Path.GetTempFileName();
            // The last three characters of the temp name are swapped for "png", so the image sits
            // beside the zero-length file that GetTempFileName created, which reserves the name.
            string trimPath = m_tempFilePath.Substring(0, m_tempFilePath.Length - 3);
            m_tempImagePath = trimPath;
            m_tempImagePath = m_tempImagePath + @"png";
          
            // Write the temporary image file to disk
            PngBitmapEncoder pngBitmapEncoder = new PngBitmapEncoder();
            pngBitmapEncoder.Frames.Add(BitmapFrame.Create(image));
            // FileMode.Create overwrites any file already at the derived path.
            FileStream fileStream = new FileStream(m_tempImagePath, FileMode.Create);
            pngBitmapEncoder.Save(fileStream);
            // The stream is closed only on success; if Save throws, the handle stays open until
            // collection.
            fileStream.Close();
        }

        /// <summary>
        /// Return the file name containing the temporary image
        /// </summary>
        /// <returns></returns>
        public string GetTempImageFilePath()
        {
            return m_tempImagePath;
        }
        /// <summary>
        /// Delete temporary files
        /// </summary>
        private void Cleanup()
        {
            // Check to see if the temporary file exists
            if ((m_tempFilePath != null) && (m_tempFilePath.Length > 0) && File.Exists(m_tempFilePath))
            {
                // The reserved temp file must be removed as well as the image, or each instance
                // leaves an empty file in the temp directory.
                File.Delete(m_tempFilePath);
            }
            // Check to see if the temporary image file exists
            if ((m_tempImagePath != null) && (m_tempImagePath.Length > 0) && File.Exists(m_tempImagePath))
            {
                File.Delete(m_tempImagePath);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Perform all the required cleanup.
        /// </summary>
        /// <param name="disposing">If true then called from Dispose
        /// function.</param>
        protected virtual void Dispose(bool disposing)
        {
            // With no finalizer, cleanup runs only through Dispose, so the files stay until the
            // caller disposes.
            if (disposing)
            {
                Cleanup();
            }
        }

        /// <summary>
        /// Perform all the required cleanup.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) is called in order to clean all
            // the managed and unmanaged resources that has been
            // allocated.
            Dispose(true);
            // As we have already done all clean up in the call
            // to Dispose(true), there is no need for the finalize.
            //
            GC.SuppressFinalize(this);

        }
        #endregion IDisposable Members

    }
}
