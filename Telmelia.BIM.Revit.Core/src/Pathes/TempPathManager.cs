using System;
using System.IO;

namespace Telmelia.BIM.Revit.Core.Pathes
{
    /// <summary>
    /// Temporary folders of the plugin: all lie in one session folder of this process under the
    /// user's temp folder.
    /// </summary>
    public static class TempPathManager
    {
        private static readonly string SessionDirectory = Path.Combine(Path.GetTempPath(), "Telmelia",
            "Session-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        /// <summary>
        /// Creates a new empty folder in the session folder and returns its path.
        /// </summary>
        public static string CreateUniqueTempDirectory()
        {
            var directory = Path.Combine(SessionDirectory, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            return directory;
        }

        /// <summary>
        /// The session folder of this process; created when asked for.
        /// </summary>
        public static string GetCurrentPluginSessionDirectory(bool create)
        {
            if (create)
                Directory.CreateDirectory(SessionDirectory);
            return SessionDirectory;
        }

        /// <summary>
        /// Returns a new crash report file path beside the session folders (the folder is created),
        /// so the report outlives the session folder, which is deleted at shutdown.
        /// </summary>
        public static string CreateCrashReportFilename()
        {
            var directory = Path.GetDirectoryName(SessionDirectory);
            Directory.CreateDirectory(directory);
            return Path.Combine(directory, Guid.NewGuid().ToString("N") + ".crashreport.log");
        }

        /// <summary>
        /// Returns a new file path in the session folder (the folder is created, the file is not),
        /// with the given extension when one is given.
        /// </summary>
        public static string CreateUniqueTempFilename(string extension = null)
        {
            Directory.CreateDirectory(SessionDirectory);
            var name = Guid.NewGuid().ToString("N");
            return Path.Combine(SessionDirectory, string.IsNullOrEmpty(extension) ? name : name + "." + extension);
        }
    }
}
