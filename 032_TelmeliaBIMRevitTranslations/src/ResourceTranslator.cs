/*
 * Sets up translations either from the default instance or from one stream-backed language source
 * per supplied stream, which are passed to GlobalTranslation.GetInstance; it also exposes this
 * assembly and a German default culture.
 */
using System;
using System.IO;
using System.Reflection;
using Telmelia.BIM.Shared.Translations;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Translations
{
    public sealed class ResourceTranslator : ITranslator
    {
        public void ApplyDefaultLanguage()
        {
            GlobalTranslation.GetDefaultInstance();
        }

        public void ApplyLanguages(Stream[] streams)
        {
            if (streams == null)
            {
                throw new ArgumentNullException(nameof(streams));
            }

            // Sources keep the streams' order, one per stream; an empty array passes zero sources
            // on.
            var languageSources = new ILanguageSource[streams.Length];

            for (var i = 0; i < streams.Length; i++)
            {
                languageSources[i] = new StreamLanguageSource(streams[i]);
            }

            GlobalTranslation.GetInstance(languageSources);
        }

        public Assembly TranslationAssembly { get; } = typeof(ResourceTranslator).Assembly;

        public System.Globalization.CultureInfo DefaultLanguage { get; } = new System.Globalization.CultureInfo("de-DE");
    }
}
