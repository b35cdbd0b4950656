using System;
using System.IO;

namespace QUAVADOR.DotNetUtils.Utilities
{
    /// <summary>
    /// Reads the program's INI file, Config.ini in AppBaseInfo.AppRunPath.
    /// </summary>
    public class IniOperator
    {
        private static readonly object locker = new object();
        private static IniOperator instance;

        private readonly string iniPath;

        private IniOperator(string path)
        {
            iniPath = path;
        }

        public static IniOperator Instance()
        {
            lock (locker)
            {
                if (instance == null)
                    instance = new IniOperator(Path.Combine(AppBaseInfo.AppRunPath, "Config.ini"));
                return instance;
            }
        }

        /// <summary>
        /// The file is read on every call, so a value written by another program is seen at once.
        /// Section and key names ignore case; a missing file, section or key gives an empty string.
        /// </summary>
        public string GetData(string section, string key)
        {
            if (!File.Exists(iniPath)) return string.Empty;

            var inSection = false;
            foreach (var raw in File.ReadAllLines(iniPath))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                var eq = line.IndexOf('=');
                if (inSection && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return string.Empty;
        }
    }
}
