/*
 * Supplies what LanguageSetter uses for translation: a default "de" culture, the assembly holding
 * this type, and calls into GlobalTranslation for the default language or for languages read from
 * streams.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Telmelia.BIM.Shared.Translations;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.SAB.Translations;

public sealed class Translator : ITranslator
{
    public CultureInfo DefaultLanguage { get; } = new("de");

    public Assembly TranslationAssembly { get; } = typeof(Translator).GetTypeInfo().Assembly;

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

        // Each stream gets its own StreamLanguageSource, and the sources keep the order of the
        // array.
        GlobalTranslation.GetInstance(streams
            .Select(stream => new StreamLanguageSource(stream))
            .OfType<ILanguageSource>().ToArray());
    }
}
