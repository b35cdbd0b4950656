using System.Globalization;
using System.Threading;
using Autodesk.Revit.ApplicationServices;

namespace ZensaRix.VELTETEC.Revit.AddIn
{
    /// <summary>
    /// Adjustments to the host's process made at start-up.
    /// </summary>
    internal static class RevitPatches
    {
        /// <summary>
        /// Reads the suite's texts in the host's language: Russian and German have their own,
        /// every other language reads the neutral (Russian) texts.
        /// </summary>
        internal static void SetCurrentCulture(LanguageType language)
        {
            var culture = language switch
            {
                LanguageType.German => CultureInfo.GetCultureInfo("de-DE"),
                LanguageType.English_USA => CultureInfo.GetCultureInfo("en-US"),
                _ => CultureInfo.GetCultureInfo("ru-RU")
            };
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
