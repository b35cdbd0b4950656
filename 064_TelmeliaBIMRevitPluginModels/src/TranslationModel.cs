using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.PluginModels
{
    /// <summary>
    /// Text in several cultures with one fallback; culture keys compare case-insensitively.
    /// </summary>
    public sealed class TranslationModel
    {
        /// <summary>
        ///     A fallback translation if none matches the user culture.
        /// </summary>
        public string DefaultTranslation { get; set; } = String.Empty;

        /// <summary>
        ///     A dictionary where the key is a culture name, and the value is a translation.
        /// </summary>
        public Dictionary<string, string> Translation { get; } = new(StringComparer.OrdinalIgnoreCase);
    }
}
