using System;
using System.IO;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Where the suite keeps its files: the settings JSON in the user's roaming folder under
    /// VELTETEC, temporary families and the log under the user's temp folder.
    /// </summary>
    public static class AppPaths
    {
        private const string Product = "VELTETEC";

        public static string Settings => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Product, "Settings.json");

        public static string TemporaryFiles => Path.Combine(Path.GetTempPath(), Product);
    }
}
