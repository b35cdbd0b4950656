using System;
using System.Reflection;
using AppSupport;

namespace Pointclouds
{
    /// <summary>
    /// Supplies the assembly file version, read once and shared across instances.
    /// </summary>
    internal class AssemblyVersionProvider
    {
        /// <summary>
        /// Lazy so the attribute lookup runs once, on first use, thread-safely.
        /// </summary>
        private static readonly Lazy<string> _BuildVersion = new Lazy<string>(InitBuildVersion);

        /// <summary>
        /// Gets the file version of the assembly, or a fallback text if the file version can
        /// not be determined.
        /// </summary>
        public string GetVersion()
        {
            return _BuildVersion.Value;
        }

        private static string InitBuildVersion()
        {
            // The attribute may be absent, giving null.
            var fileVersion = typeof(AssemblyVersionProvider).Assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version;
            if (!string.IsNullOrEmpty(fileVersion))
            {
                return fileVersion;
            }
            // A null or empty version falls back to fixed text, so the result is never null.
            return EmbeddedStringTable.GetText38();
        }
    }
}
