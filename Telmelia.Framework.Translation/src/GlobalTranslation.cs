using System;
using System.Linq;

namespace Telmelia.Framework.Translation
{
    /// <summary>
    /// The translation the whole process uses. The program's texts are written in the default
    /// language; Tx looks a text up in the sources, the preferred first, and keeps the text when
    /// no source has it. Placeholders #1, #2, ... take the arguments.
    /// </summary>
    public sealed class GlobalTranslation
    {
        private readonly ILanguageSource[] _sources;

        private GlobalTranslation(ILanguageSource[] sources)
        {
            _sources = sources;
        }

        public static GlobalTranslation Instance { get; private set; } = new GlobalTranslation(new ILanguageSource[0]);

        /// <summary>
        /// Makes the untranslated default language the global translation.
        /// </summary>
        public static GlobalTranslation GetDefaultInstance()
        {
            return Instance = new GlobalTranslation(new ILanguageSource[0]);
        }

        /// <summary>
        /// Makes the given sources, the preferred first, the global translation.
        /// </summary>
        public static GlobalTranslation GetInstance(params ILanguageSource[] sources)
        {
            if (sources == null) throw new ArgumentNullException(nameof(sources));

            return Instance = new GlobalTranslation(sources.ToArray());
        }

        public string Tx(string text)
        {
            if (text == null) throw new ArgumentNullException(nameof(text));

            foreach (var source in _sources)
            {
                string translation;
                if (source.Translations.TryGetValue(text, out translation))
                    return translation;
            }
            return text;
        }

        /// <summary>
        /// A text with placeholders #1..#n but no catalogue entry.
        /// </summary>
        public string Tx(string text, params object[] args)
        {
            return Tx(text, 0, 0, args);
        }

        /// <summary>
        /// The group and number name the text in the program's text catalogue; the lookup goes by
        /// the text itself.
        /// </summary>
        public string Tx(string text, int group, int number, params object[] args)
        {
            var translation = Tx(text);
            // The highest number first, so that #1 does not take the front of #10.
            for (int i = args.Length; i > 0; i--)
                translation = translation.Replace("#" + i, Convert.ToString(args[i - 1]));
            return translation;
        }
    }
}
