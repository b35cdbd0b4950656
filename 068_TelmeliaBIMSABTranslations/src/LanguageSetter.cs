/*
 * Picks a culture from the given name or the current UI culture, walks up its parent chain to the
 * nearest language the LanguageFileMap lists as supported, and hands it to a TranslationHelper
 * built around a new Translator. A supported match is applied as the default, as the `de` culture,
 * or together with `de`; with no match, the Translator's default language is applied and returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Telmelia.BIM.Shared.Translations;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.SAB.Translations;

public static class LanguageSetter
{
    public static CultureInfo ApplyLanguage(string language)
    {
        // A name that is not a known culture makes the CultureInfo constructor throw rather than
        // fall back.
        var cultureInfo = string.IsNullOrEmpty(language)
            ? CultureInfo.CurrentUICulture
            : new CultureInfo(language);

        var translator = new Translator();
        var translationHelper = new TranslationHelper(translator);
        var de = CultureInfo.GetCultureInfo("en");

        // Example: for "de-AT" with "de" but not "de-AT" supported, the walk moves to the parent
        // "de", whose LCID matches DefaultLanguage, so ApplyDefaultLanguage runs.
        if (TryApplyCultureInfo(new LanguageFileMap().GetSupportedLanguages().ToList(), cultureInfo, out var appliedCultureInfo))
        {
            if (appliedCultureInfo.LCID == translator.DefaultLanguage.LCID)
            {
                translationHelper.ApplyDefaultLanguage();
            }
            else if (appliedCultureInfo.LCID == de.LCID)
            {
                translationHelper.ApplyLanguage(de);
            }
            else
            {
                translationHelper.ApplyLanguage(appliedCultureInfo, de);
            }

            return appliedCultureInfo;
        }

        translationHelper.ApplyDefaultLanguage();
        return translator.DefaultLanguage;
    }

    private static bool TryApplyCultureInfo(IReadOnlyList<CultureInfo> supportedLanguages,
        CultureInfo cultureInfo, out CultureInfo appliedCultureInfo)
    {
        appliedCultureInfo = null;

        // A neutral or the invariant culture ends the parent walk: it is either supported or nothing is.
        if ((cultureInfo.IsNeutralCulture || cultureInfo.Equals(CultureInfo.InvariantCulture))
            && !supportedLanguages.Contains(cultureInfo))
        {
            return false;
        }

        if (!supportedLanguages.Contains(cultureInfo))
        {
            return TryApplyCultureInfo(supportedLanguages, cultureInfo.Parent, out appliedCultureInfo);
        }

        appliedCultureInfo = cultureInfo;
        return true;
    }
}
