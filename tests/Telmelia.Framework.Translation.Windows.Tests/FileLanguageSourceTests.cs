using System;
using System.IO;
using Telmelia.Framework.Translation;
using Telmelia.Framework.Translation.Windows;
using Xunit;

namespace Telmelia.Framework.Translation.Windows.Tests
{
    public class FileLanguageSourceTests
    {
        [Fact]
        public void LanguageFolder_IsReadIntoTheGlobalTranslation()
        {
            var baseFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(baseFolder, "fr.lproj"));
            File.WriteAllText(Path.Combine(baseFolder, "fr.lproj", "Localizable.strings"),
                "/* tray menu */\n\"Beenden\" = \"Quitter\";\n// dialogs\n\"Details anzeigen\"=\"Afficher \\\"les\\\" détails\";\n");

            GlobalTranslation.GetInstance(new FileLanguageSource(baseFolder, "fr"));

            Assert.Equal("Quitter", GlobalTranslation.Instance.Tx("Beenden", 1000, 326));
            Assert.Equal("Afficher \"les\" détails", GlobalTranslation.Instance.Tx("Details anzeigen", 1000, 316));
            Assert.Throws<DirectoryNotFoundException>(() => new FileLanguageSource(baseFolder, "it"));
        }
    }
}
