using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Telmelia.BIM.Shared.Translations
{
    /// <summary>
    /// Finds the translation files of the wanted languages in the translator's assembly and
    /// hands them to the translator.
    /// </summary>
    public sealed class TranslationHelper
    {
        private readonly ITranslator _translator;
        private readonly LanguageFileMap _languageFileMap = new LanguageFileMap();

        public TranslationHelper(ITranslator translator)
        {
            _translator = translator ?? throw new ArgumentNullException(nameof(translator));
        }

        public void ApplyDefaultLanguage()
        {
            _translator.ApplyDefaultLanguage();
        }

        /// <summary>
        /// The languages in order of preference, up to the default language. Languages without a
        /// file are skipped; when none is left the default language is applied.
        /// </summary>
        public void ApplyLanguage(params CultureInfo[] languages)
        {
            if (languages == null) throw new ArgumentNullException(nameof(languages));

            var assembly = _translator.TranslationAssembly;
            var resourceNames = assembly.GetManifestResourceNames();
            var streams = new List<Stream>();
            try
            {
                foreach (var language in languages)
                {
                    // The default texts cover every text, so no later language is reached.
                    if (language.TwoLetterISOLanguageName == _translator.DefaultLanguage.TwoLetterISOLanguageName)
                        break;

                    var ending = _languageFileMap.GetFileNameEnding(language);
                    var resourceName = ending == null
                        ? null
                        : resourceNames.FirstOrDefault(name => name.EndsWith(ending, StringComparison.OrdinalIgnoreCase));
                    if (resourceName != null)
                        streams.Add(assembly.GetManifestResourceStream(resourceName));
                }

                if (streams.Count == 0)
                    _translator.ApplyDefaultLanguage();
                else
                    _translator.ApplyLanguages(streams.ToArray());
            }
            finally
            {
                foreach (var stream in streams)
                    stream.Dispose();
            }
        }
    }
}
