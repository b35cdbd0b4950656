/*
 * An ArgumentAttribute for a string-typed option, labelled with localized language resource text.
 */
using CommandLineFramework;

namespace RevitServerToolCommand
{
    internal class LanguageArgumentAttribute : ArgumentAttribute
    {
        public LanguageArgumentAttribute()
            : base(Resources.LocalStrings.ArgumentLanguage, typeof(string))
        {
        }
    }
}
