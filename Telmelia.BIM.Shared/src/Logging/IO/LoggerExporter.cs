using System;
using System.IO;

namespace Telmelia.BIM.Shared.Logging.IO
{
    /// <summary>
    /// Copies what the logger has written to its file into another file, e.g. a crash report.
    /// </summary>
    public sealed class LoggerExporter
    {
        /// <summary>
        /// Returns false when the logger has written no file yet.
        /// </summary>
        public bool ExportToFile(string filename, LoggerSingleton logger)
        {
            if (filename == null) throw new ArgumentNullException(nameof(filename));
            if (logger == null) throw new ArgumentNullException(nameof(logger));

            if (!File.Exists(logger.LogFilePath))
                return false;

            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filename)));
            File.Copy(logger.LogFilePath, filename, true);
            return true;
        }
    }
}
