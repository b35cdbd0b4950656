using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.UI.AddFamilies.Model;

namespace ZensaRix.VELTETEC.UI.AddFamilies.Helpers
{
    /// <summary>
    /// The families folder the user chose (kept beside the suite's settings) and the family files
    /// in it.
    /// </summary>
    public static class FilesHelper
    {
        private static string FamiliesPathFile => Path.Combine(Path.GetDirectoryName(AppPaths.Settings) ?? string.Empty, "FamiliesPath.txt");

        public static string GetFamiliesPath()
            => File.Exists(FamiliesPathFile) ? File.ReadAllText(FamiliesPathFile).Trim() : string.Empty;

        public static void SaveFamiliesPath(string familiesPath)
        {
            File.WriteAllText(FamiliesPathFile, familiesPath ?? string.Empty);
        }

        /// <summary>
        /// The .rfa files under the folder, by name. A folder holding a subfolder for the host's
        /// version stands for that subfolder, and the path is changed to it.
        /// </summary>
        public static List<FamilyFileItem> GetFiles(ref string familiesPath, string revitVersion)
        {
            if (string.IsNullOrWhiteSpace(familiesPath) || !Directory.Exists(familiesPath))
                return new List<FamilyFileItem>();
            if (!string.IsNullOrWhiteSpace(revitVersion) && Directory.Exists(Path.Combine(familiesPath, revitVersion)))
                familiesPath = Path.Combine(familiesPath, revitVersion);
            return new DirectoryInfo(familiesPath).EnumerateFiles("*.rfa", SearchOption.AllDirectories)
                .Select(file => new FamilyFileItem(file))
                .OrderBy(item => item.Name)
                .ToList();
        }
    }
}
