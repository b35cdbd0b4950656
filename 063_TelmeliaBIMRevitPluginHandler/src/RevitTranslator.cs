/*
 * Switches the shared resource translations to the culture of Revit's language, converting the
 * Revit language type to a CultureInfo first.
 */
using Autodesk.Revit.ApplicationServices;
using Telmelia.BIM.Revit.Api.Converter;
using Telmelia.BIM.Shared.Translations;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class RevitTranslator
    {
        public void Translate(LanguageType languageType)
        {
            var resourceTranslator = new TranslationHelper(new Revit.Translations.ResourceTranslator());

            resourceTranslator.ApplyLanguage(LanguageTypeToCultureInfoConverter.Convert(languageType));
        }
    }
}
