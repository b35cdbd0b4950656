using Xunit;

namespace Telmelia.BIM.SAB.Translations.Tests
{
    public class LanguageSetterTests
    {
        [Theory]
        [InlineData("fr-CH", "fr")]
        [InlineData("de-AT", "de")]
        [InlineData("en-US", "en")]
        [InlineData("ja-JP", "de")]
        public void ApplyLanguage_FallsBackToASupportedParent_ElseToTheDefault(string wanted, string applied)
        {
            Assert.Equal(applied, LanguageSetter.ApplyLanguage(wanted).Name);
        }
    }
}
