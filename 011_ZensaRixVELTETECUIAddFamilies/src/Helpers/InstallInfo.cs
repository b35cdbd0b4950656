using System;
using System.IO;

namespace ZensaRix.VELTETEC.UI.AddFamilies.Helpers
{
    /// <summary>
    /// Where the installer puts the families for a host version: in the add-in bundle, or in the
    /// program folder of older installs.
    /// </summary>
    public static class InstallInfo
    {
        public static string GetInstallFamiliesPath(string revitVersion)
            => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Autodesk", "ApplicationPlugins", "VELTETEC.bundle", "Contents", "Families", revitVersion ?? string.Empty);

        public static string GetOldInstallFamiliesPath(string revitVersion)
            => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                "VELTETEC", "Families", revitVersion ?? string.Empty);
    }
}
