using System;
using System.IO;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides a file entry.
    /// </summary>
    public sealed class FileEntry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileEntry" /> class.
        /// </summary>
        /// <param name="fileType">Type of the file.</param>
        /// <param name="fileName">Name of the file.</param>
        public FileEntry(string fileType, string fileName) : this(fileType, fileName, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileEntry" /> class.
        /// </summary>
        /// <param name="fileType">Type of the file.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="fileDescription">The file description.</param>
        public FileEntry(string fileType, string fileName, string fileDescription)
        {
            // All three arguments are required to be non-null; the two-argument constructor passes
            // an empty description.
            FileType = fileType ?? throw new ArgumentNullException(nameof(fileType));
            FileName = fileName ?? throw new ArgumentNullException(nameof(fileName));
            FileDescription = fileDescription ?? throw new ArgumentNullException(nameof(fileDescription));
        }
        #region Properties

        /// <summary>
        /// The type may be given with or without a leading dot.
        /// </summary>
        public string FileType
        {
            get;
        }

        public string FileName
        {
            get;
        }

        public string FileDescription { get; }

        /// <summary>
        /// Comparison ignores leading dots and case, so ".svg" matches "SVG".
        /// </summary>
        public bool IsOfType(string fileType)
        {
            if (fileType == null) throw new ArgumentNullException(nameof(fileType));
            var left = fileType.TrimStart('.').ToUpperInvariant();
            var right = FileType.TrimStart('.').ToUpperInvariant();
            return left.Equals(right);
        }

        public bool FileExists()
        {
            // A relative name resolves against the current working directory.
            return File.Exists(FileName);
        }

        /// <summary>
        /// The caller owns the returned stream and must dispose it. It opens an existing file, and
        /// the file can still vanish between the check and the open.
        /// </summary>
        public FileStream CreateFileStream()
        {
            if (!FileExists()) throw new FileNotFoundException(nameof(FileName), FileName);
            return new FileStream(FileName, FileMode.Open, FileAccess.Read);
        }

        /// <summary>
        /// Reads the whole file into memory.
        /// </summary>
        public byte[] CreateFileBytes()
        {
            if (!FileExists()) throw new FileNotFoundException(nameof(FileName), FileName);
            using (var stream = CreateFileStream())
            {
                // The stream is never null here, so in practice the bytes are always returned.
                if (stream != null)
                {
                    using (var memoryStream = new MemoryStream())
                    {
                        stream.CopyTo(memoryStream);
                        return memoryStream.ToArray();
                    }
                }

                return null;
            }
        }

        #endregion
    }
}
