using System.Globalization;
using Autodesk.Revit.ApplicationServices;

namespace Telmelia.BIM.Revit.Api.Converter;

/// <summary>
/// Converts the <see cref="LanguageType"/> of Revit to a valid <see cref="CultureInfo"/>
/// </summary>
public static class LanguageTypeToCultureInfoConverter
{
    /// <summary>
    /// Returns the appropriate CultureInfo based on the specified LanguageType.
    /// If the LanguageType is not supported, returns the current UI culture.
    /// </summary>
    /// <param name="languageType">The LanguageType to convert to CultureInfo.</param>
    /// <returns>The corresponding CultureInfo object.</returns>
    public static CultureInfo Convert(this LanguageType languageType)
    {
        return languageType switch
        {
            LanguageType.Unknown => CultureInfo.CurrentUICulture,
            LanguageType.English_USA => new CultureInfo("en-US"),
            LanguageType.German => new CultureInfo("de-DE"),
            LanguageType.Spanish => new CultureInfo("es-ES"),
            LanguageType.French => new CultureInfo("fr-FR"),
            LanguageType.Italian => new CultureInfo("it-IT"),
            LanguageType.Dutch => new CultureInfo("nl-NL"),
            LanguageType.Chinese_Simplified => new CultureInfo("zh-CN"),
            LanguageType.Chinese_Traditional => new CultureInfo("zh-TW"),
            LanguageType.Japanese => new CultureInfo("ja-JP"),
            LanguageType.Korean => new CultureInfo("ko-KR"),
            LanguageType.Russian => new CultureInfo("ru-RU"),
            LanguageType.Czech => new CultureInfo("cs-CZ"),
            LanguageType.Polish => new CultureInfo("pl-PL"),
            LanguageType.Hungarian => new CultureInfo("hu-HU"),
            LanguageType.Brazilian_Portuguese => new CultureInfo("pt-BR"),
            LanguageType.English_GB => new CultureInfo("en-GB"),
            _ => CultureInfo.CurrentUICulture
        };
    }
}
