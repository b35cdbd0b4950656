using System.Globalization;
using System.Threading.Tasks;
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

        [Fact]
        public void ApplyLanguage_WithoutALanguageUnderTheInvariantUiCulture_FallsBackToTheDefault()
        {
            // On its own thread, so that an endless parent walk fails the test instead of hanging it.
            var applied = Task.Run(() =>
            {
                var uiCulture = CultureInfo.CurrentUICulture;
                try
                {
                    CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
                    return LanguageSetter.ApplyLanguage(string.Empty).Name;
                }
                finally { CultureInfo.CurrentUICulture = uiCulture; }
            });
            Assert.True(applied.Wait(10000));
            Assert.Equal("de", applied.Result);
        }
    }
}
