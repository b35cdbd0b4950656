using System.Collections.Generic;

namespace Telmelia.Framework.Translation
{
    /// <summary>
    /// The translations of one language, keyed by the program's own (default language) text.
    /// </summary>
    public interface ILanguageSource
    {
        IDictionary<string, string> Translations { get; }
    }
}
