using System;
using System.IO;
using Xunit;

namespace Telmelia.BIM.SAB.Settings.Tests
{
    public class SettingsManagerTests
    {
        [Fact]
        public void UserSettings_SurviveAWriteAndARead()
        {
            var directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            var manager = SettingsManagerFactory.CreateDefault<UserSettings>(directory);
            Assert.False(manager.TryRead());

            manager.Settings.GeneralSettings.Language = "fr";
            manager.Settings.GeneralSettings.CrossSectionLine = false;
            manager.Settings.FileSettings.RecentFiles.Add(@"C:\Jobs\a.sab");
            manager.Settings.WallSectionSettings.WallSectionTemplates["Brick"] = new WallSectionTemplateSettings { OverallStrength = 365 };
            manager.Settings.ColorSettings.BaseColorOutside.ColorHex = "#A0B0C0";
            manager.Write();

            var reread = SettingsManagerFactory.CreateDefault<UserSettings>(directory);
            Assert.True(reread.TryRead());
            Assert.True(File.Exists(Path.Combine(directory, "UserSettings.json")));
            Assert.Equal("fr", reread.Settings.GeneralSettings.Language);
            Assert.False(reread.Settings.GeneralSettings.CrossSectionLine);
            Assert.Equal(100, reread.Settings.GeneralSettings.DefaultStepSizeInMillimeter);
            Assert.Equal(new[] { @"C:\Jobs\a.sab" }, reread.Settings.FileSettings.RecentFiles);
            Assert.Equal(365, reread.Settings.WallSectionSettings.WallSectionTemplates["brick"].OverallStrength);
            Assert.Equal("#A0B0C0", reread.Settings.ColorSettings.BaseColorOutside.ColorHex);
        }

        [Fact]
        public void Clone_CopiesEveryGroupApart()
        {
            var settings = new UserSettings();
            settings.FileSettings.RecentFiles.Add("a");
            settings.WallSectionSettings.WallSectionTemplates["t"] = new WallSectionTemplateSettings { RebateDistance = 20 };

            var copy = settings.Clone();
            settings.FileSettings.RecentFiles.Add("b");
            settings.WallSectionSettings.WallSectionTemplates["t"].RebateDistance = 30;

            Assert.Equal(new[] { "a" }, copy.FileSettings.RecentFiles);
            Assert.Equal(20, copy.WallSectionSettings.WallSectionTemplates["t"].RebateDistance);
            Assert.Throws<DirectoryNotFoundException>(() => SettingsManagerFactory.CreateDefault<UserSettings>("/no/such/folder"));
        }
    }
}
