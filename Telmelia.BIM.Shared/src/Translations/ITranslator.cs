using System.Globalization;
using System.IO;
using System.Reflection;

namespace Telmelia.BIM.Shared.Translations
{
    /// <summary>
    /// Loads translations into the global translation. The default language is the one the
    /// program's texts are written in, so it needs no translation file.
    /// </summary>
    public interface ITranslator
    {
        /// <summary>
        /// The assembly that embeds the translation files.
        /// </summary>
        Assembly TranslationAssembly { get; }

        CultureInfo DefaultLanguage { get; }

        void ApplyDefaultLanguage();

        /// <summary>
        /// One stream a language, the preferred first.
        /// </summary>
        void ApplyLanguages(Stream[] streams);
    }
}
