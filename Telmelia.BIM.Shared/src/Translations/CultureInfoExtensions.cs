using System;
using System.Globalization;

namespace Telmelia.BIM.Shared.Translations
{
    public static class CultureInfoExtensions
    {
        /// <summary>The language's own name with its culture code, e.g. "Deutsch (Deutschland) [de-DE]".</summary>
        public static string ToLanguageLabel(this CultureInfo culture)
        {
            if (culture == null) throw new ArgumentNullException(nameof(culture));
            return culture.NativeName + " [" + culture.Name + "]";
        }
    }
}
