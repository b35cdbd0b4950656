using System.Globalization;
using System.IO;
using System.Reflection;
using Telmelia.BIM.Shared.Translations;
using Telmelia.Framework.Translation;
using Xunit;

namespace Telmelia.BIM.Revit.Translations.Tests
{
    public class ResourceTranslatorTests
    {
        /// <summary>
        /// The connector's translator, with the translation files of this test assembly.
        /// </summary>
        private sealed class EmbeddedTranslator : ITranslator
        {
            private readonly ResourceTranslator _translator = new ResourceTranslator();
            public Assembly TranslationAssembly => typeof(EmbeddedTranslator).Assembly;
            public CultureInfo DefaultLanguage => _translator.DefaultLanguage;
            public void ApplyDefaultLanguage() => _translator.ApplyDefaultLanguage();
            public void ApplyLanguages(Stream[] streams) => _translator.ApplyLanguages(streams);
        }

        [Fact]
        public void TranslationHelper_LoadsTheFirstLanguageWithAFile_UpToTheDefault()
        {
            var helper = new TranslationHelper(new EmbeddedTranslator());

            helper.ApplyLanguage(new CultureInfo("fr-FR"), new CultureInfo("en-GB"));
            Assert.Equal("Quit", GlobalTranslation.Instance.Tx("Beenden", 1000, 326));

            helper.ApplyLanguage(new CultureInfo("de-AT"), new CultureInfo("en-GB"));
            Assert.Equal("Beenden", GlobalTranslation.Instance.Tx("Beenden", 1000, 326));
        }

        [Fact]
        public void ResourceTranslator_AppliesStreamsAndTheDefault()
        {
            var translator = new ResourceTranslator();
            translator.ApplyLanguages(new Stream[] { new MemoryStream(System.Text.Encoding.UTF8.GetBytes("\"Das Projekt #1 kann nicht gelesen werden.\" = \"Project #1 cannot be read.\";")) });
            Assert.Equal("Project P7 cannot be read.", GlobalTranslation.Instance.Tx("Das Projekt #1 kann nicht gelesen werden.", 1000, 380, "P7"));

            translator.ApplyDefaultLanguage();
            Assert.Equal("Das Projekt P7 kann nicht gelesen werden.", GlobalTranslation.Instance.Tx("Das Projekt #1 kann nicht gelesen werden.", 1000, 380, "P7"));
        }
    }
}
