using System;
using System.Linq;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource
{
    /// <summary>
    /// File source for opening a binary file and read its content
    /// 
    /// This source does not buffer its written content
    /// </summary>
    public class BinaryPermissionFileSource : PermissionFileSource
    {
        /// <summary>
        /// Create a BinaryPermissionFileSource object
        /// </summary>
        public BinaryPermissionFileSource()
        { }

        /// <summary>
        /// Read all bytes from the component path
        /// </summary>
        /// <returns>the binary data read from the file</returns>
        public byte[] readAllBytes()
        {
            checkAccess(true);

            try
            {
                // The buffer is sized from the current file length. A file too large for one array
                // fails here and is reported as a read failure.
                byte[] bytes = new byte[mFileStream.Length];
                // The stream position may have been left anywhere by earlier use, so rewind it
                // before reading the whole file.
                mFileStream.Seek(0, SeekOrigin.Begin);
                int size = 0;

                // A single Read may return fewer bytes than asked for. A short read is treated as
                // a failure rather than returning a partly filled buffer.
                size = mFileStream.Read(bytes, 0, bytes.Length);

                // size not match
                if (size < bytes.Length)
                    throw new IOException();

                return bytes;
            }
            catch (Exception e)
            {
                // Any failure, including the short-read IOException, is reported with the file
                // path.
                throw new PermissionSourceReadFailedException(mFilePath, e);
            }

        }
        
        /// <summary>
        /// Write binary data to file
        /// </summary>
        /// <param name="rawData">raw data to write</param>
        public void writeAllBytes(byte[] rawData)
        {
            // Checked before checkAccess so that a null argument is reported as itself, not as a
            // write failure.
            if (Object.ReferenceEquals(rawData, null))
                throw new ArgumentException("rawData is null");

            checkAccess(false);

            try
            {
                // reset file length so that we can reduce length
                mFileStream.SetLength(0);

                // lock the stream before write
                mFileStream.beginAtomWrite();

                // An empty array leaves the file truncated to zero length.
                mFileStream.Write(rawData, 0, rawData.Length);

                mFileStream.Flush();

                // release stream lock
                mFileStream.endAtomWrite();

            }
            catch (Exception e)
            {
                throw new PermissionSourceWriteFailedException(mFilePath, e);
            }
        }
    }
}
