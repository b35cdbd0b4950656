using System;
using System.IO;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Where the suite keeps its files: the settings JSON in the user's roaming folder under
    /// VELTETEC (the folder is made when first asked for), temporary families and the log under
    /// the user's temp folder.
    /// </summary>
    public static class AppPaths
    {
        private const string Product = "VELTETEC";

        public static string Settings
        {
            get
            {
                var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Product);
                Directory.CreateDirectory(folder);
                return Path.Combine(folder, "Settings.json");
            }
        }

        public static string TemporaryFiles => Path.Combine(Path.GetTempPath(), Product);
    }
}
