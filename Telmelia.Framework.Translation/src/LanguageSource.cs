using System.Collections.Generic;

namespace Telmelia.Framework.Translation
{
    /// <summary>
    /// Base of the sources; a subclass fills Translations once.
    /// </summary>
    public abstract class LanguageSource : ILanguageSource
    {
        public IDictionary<string, string> Translations { get; protected set; } = new Dictionary<string, string>();
    }
}
