using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Reads one resource string in every language the suite ships, so a name written by any
    /// language's version of a family can be found.
    /// </summary>
    public static class ResourceManagerHelper
    {
        public static readonly string[] SupportedCultures = { "", "en", "de", "ru" };

        /// <summary>
        /// The distinct values of <paramref name="name"/> in the resource class
        /// <paramref name="resourceType"/> (its static ResourceManager property) over the supported
        /// cultures, the neutral one first. Missing values are left out.
        /// </summary>
        public static List<string> GetSupportedCulturesStrings(System.Type resourceType, string name)
        {
            var manager = resourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                ?.GetValue(null) as ResourceManager;
            if (manager == null)
                return new List<string>();

            return SupportedCultures
                .Select(culture => manager.GetString(name, CultureInfo.GetCultureInfo(culture)))
                .Where(value => !string.IsNullOrEmpty(value))
                .Distinct()
                .ToList();
        }
    }
}
