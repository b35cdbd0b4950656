using System;
using System.Globalization;

namespace Telmelia.BIM.Revit.PluginModels
{
    /// <summary>
    /// Picks a translation for one fixed culture, trying exact name, then parent, then the default.
    /// </summary>
    public sealed class TranslationModelReader
    {
        public TranslationModelReader(CultureInfo culutureInfo)
        {
            CultureInfo = culutureInfo ?? throw new ArgumentNullException(nameof(culutureInfo));
        }

        public CultureInfo CultureInfo { get; }

        /// <summary>
        /// Returns true with a non-empty fallback or any stored match; false leaves translation
        /// null.
        /// </summary>
        public bool TryGetTranslation(TranslationModel? translationModel, out string? translation)
        {
            translation = null;

            if (translationModel is null)
            {
                throw new ArgumentNullException(nameof(translationModel));
            }

            // Try to get a translation that exactly matches the culture name such as 'en-US' or 'da'
            if (translationModel.Translation.TryGetValue(CultureInfo.Name, out translation))
            {
                return true;
            }

            // In this case, the CultureInfo is not a neutral culture (such as 'en-US'), so we search for a neutral culture (such as 'en')
            if (!CultureInfo.IsNeutralCulture && translationModel.Translation.TryGetValue(CultureInfo.Parent.Name, out translation))
            {
                return true;
            }

            // Default, so we return the default translation
            translation = translationModel.DefaultTranslation;
            // An empty default counts as no translation.
            if (!string.IsNullOrEmpty(translation))
            {
                return true;
            }

            // No match and no fallback
            translation = null;
            return false;
        }
    }
}
