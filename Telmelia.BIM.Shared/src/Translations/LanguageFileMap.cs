using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Telmelia.BIM.Shared.Translations
{
    /// <summary>
    /// The languages translation files exist for, and the name of each file as embedded in a
    /// translation assembly: a resource ending in "&lt;language&gt;.lproj.Localizable.strings".
    /// </summary>
    public sealed class LanguageFileMap
    {
        private static readonly string[] LanguageNames = { "de", "en", "fr", "it", "nl" };

        private const string FileSuffix = ".lproj.Localizable.strings";

        public IEnumerable<CultureInfo> GetSupportedLanguages()
        {
            return LanguageNames.Select(CultureInfo.GetCultureInfo);
        }

        /// <summary>
        /// The resource name ending for a culture; a regional culture uses its language's file.
        /// Returns null for a language without a file.
        /// </summary>
        public string GetFileNameEnding(CultureInfo culture)
        {
            if (culture == null) throw new ArgumentNullException(nameof(culture));

            var language = culture.TwoLetterISOLanguageName;
            return LanguageNames.Contains(language) ? "." + language + FileSuffix : null;
        }
    }
}
