using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Telmelia.BIM.Revit.PluginModels;
using Telmelia.BIM.Revit.PluginModels.IO;
using Xunit;

namespace Telmelia.BIM.Revit.PluginModels.Tests
{
    public class PluginModelXmlTests
    {
        private static PluginModel ReadXml(string pluginBody)
        {
            string file = Path.GetTempFileName();
            try
            {
                // The reader steps over the whitespace between elements, as the writer's indented output has.
                File.WriteAllText(file, ("<Definition><Version>2.2</Version><Plugin>" + pluginBody + "</Plugin></Definition>").Replace("><", ">\n<"));
                return new PluginModelXmlFileReader().ReadFromFile(file);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void Written_file_reads_back_and_the_analyzer_finds_the_static_modes_its_buttons_use()
        {
            Guid login = Guid.NewGuid(), settings = Guid.NewGuid(), assembly = Guid.NewGuid(), buttonId = Guid.NewGuid();
            var model = new PluginModel { SmallImageFilename = "s.png", LargeImageFilename = "l.png" };
            model.Name.DefaultTranslation = "Plugin";
            model.Name.Translation["de"] = "Erweiterung";
            model.BrandingModel.DistributionName = "Dist";
            model.BrandingModel.DistributionVersion = new Version(1, 2, 3);
            model.Commands[login] = new StaticCommandModel { Mode = StaticCommandMode.ApiLogin, Arguments = { ["Path"] = "C:\\a" } };
            model.Commands[settings] = new StaticCommandModel { Mode = StaticCommandMode.PluginSettings };
            model.Commands[assembly] = new AssemblyCommandModel { AssemblyLocation = "a.dll", FullClassName = "A.B" };
            var panel = new PanelModel();
            panel.Caption.DefaultTranslation = "Panel";
            panel.Items.Add(new PushButtonModel { Identifier = buttonId, Command = login, IsFollowedBySplitter = true, ContextHelpUri = "http://h" });
            var split = new SplitButtonModel { Command = assembly };
            split.PushButtons.Add(new PushButtonModel { Command = settings });
            panel.Items.Add(split);
            var stacked = new StackedButtonsModel();
            stacked.PushButtons.Add(new PushButtonModel { Command = login });
            stacked.PushButtons.Add(new PushButtonModel { Command = Guid.NewGuid() });
            panel.Items.Add(stacked);
            var tab = new TabModel();
            tab.Caption.DefaultTranslation = "Tab";
            tab.Panels.Add(panel);
            model.UserInterfaceModel.Tabs.Add(tab);

            string file = Path.GetTempFileName();
            PluginModel read;
            try
            {
                new PluginModelXmlFileWriter().WriteToFile(model, file);
                read = new PluginModelXmlFileReader().ReadFromFile(file);
            }
            finally { File.Delete(file); }

            Assert.Equal("Plugin", read.Name.DefaultTranslation);
            Assert.Equal("Erweiterung", read.Name.Translation["DE"]);
            Assert.Equal(("s.png", "l.png"), (read.SmallImageFilename, read.LargeImageFilename));
            Assert.Equal("Dist", read.BrandingModel.DistributionName);
            Assert.Equal(new Version(1, 2, 3), read.BrandingModel.DistributionVersion);
            var readPanel = read.UserInterfaceModel.Tabs.Single().Panels.Single();
            Assert.Equal("Panel", readPanel.Caption.DefaultTranslation);
            var push = Assert.IsType<PushButtonModel>(readPanel.Items[0]);
            Assert.Equal((buttonId, login, true, "http://h"), (push.Identifier, push.Command, push.IsFollowedBySplitter, push.ContextHelpUri));
            Assert.Equal(settings, Assert.IsType<SplitButtonModel>(readPanel.Items[1]).PushButtons.Single().Command);
            Assert.Equal(2, Assert.IsType<StackedButtonsModel>(readPanel.Items[2]).PushButtons.Count);
            var readLogin = Assert.IsType<StaticCommandModel>(read.Commands[login]);
            Assert.Equal(StaticCommandMode.ApiLogin, readLogin.Mode);
            Assert.Equal("C:\\a", readLogin.Arguments["path"]);
            var readAssembly = Assert.IsType<AssemblyCommandModel>(read.Commands[assembly]);
            Assert.Equal(("a.dll", "A.B"), (readAssembly.AssemblyLocation, readAssembly.FullClassName));

            Assert.Equal(new[] { StaticCommandMode.ApiLogin, StaticCommandMode.PluginSettings },
                new PluginModelAnalyzer(read).AnalyzeAvailableStaticCommandModes());
        }

        [Fact]
        public void Translation_falls_back_from_culture_to_parent_to_default()
        {
            var model = new TranslationModel();
            model.Translation["de"] = "Hallo";
            model.Translation["en-GB"] = "Hello";
            string text;
            Assert.True(new TranslationModelReader(new CultureInfo("en-GB")).TryGetTranslation(model, out text));
            Assert.Equal("Hello", text);
            Assert.True(new TranslationModelReader(new CultureInfo("de-AT")).TryGetTranslation(model, out text));
            Assert.Equal("Hallo", text);
            Assert.False(new TranslationModelReader(new CultureInfo("fr-FR")).TryGetTranslation(model, out text));
            Assert.Null(text);
            model.DefaultTranslation = "Default";
            Assert.True(new TranslationModelReader(new CultureInfo("fr-FR")).TryGetTranslation(model, out text));
            Assert.Equal("Default", text);
        }

        [Fact]
        public void Reader_takes_legacy_Buttons_panels_and_skips_unknown_elements()
        {
            var model = ReadXml(
                "<Unknown><Name>x</Name></Unknown>" +
                "<UserInterface><Tabs><Tab><Panels><Panel><Buttons>" +
                "<Button><FollowedBySplitter>false</FollowedBySplitter><Extra>1</Extra><SmallImageFilename>b.png</SmallImageFilename></Button>" +
                "<StackedButtons /><SplitButton><Buttons><Button /></Buttons></SplitButton>" +
                "</Buttons></Panel></Panels></Tab></Tabs></UserInterface>");

            Assert.Equal(string.Empty, model.Name.DefaultTranslation);
            var items = model.UserInterfaceModel.Tabs.Single().Panels.Single().Items;
            Assert.Equal(2, items.Count);
            Assert.Equal("b.png", Assert.IsType<PushButtonModel>(items[0]).SmallImageFilename);
            Assert.Single(Assert.IsType<SplitButtonModel>(items[1]).PushButtons);
        }

        [Theory]
        [InlineData("<Commands><Command><StaticCommand><Mode Key=\"x\" /></StaticCommand><Guid>{00000000-0000-0000-0000-000000000001}</Guid></Command></Commands>", "Unable to parse enum 'StaticCommandMode'")]
        [InlineData("<Commands><Command><AssemblyCommand /></Command></Commands>", "Unable to get guid from command.")]
        [InlineData("<Commands><Command><Guid>{00000000-0000-0000-0000-000000000001}</Guid></Command></Commands>", "Unable to get command model from command.")]
        [InlineData("<Name><Globalization><Translations><Translation><Text>t</Text></Translation></Translations></Globalization></Name>", "Unable to get language from translation.")]
        [InlineData("<Commands><Command><Guid>{00000000-0000-0000-0000-000000000001}</Guid><StaticCommand><Arguments><Argument><Key>k</Key></Argument></Arguments></StaticCommand></Command></Commands>", "Unable to get value from argument.")]
        [InlineData("<Name><Caption /></Name>", "Unable to find descendant with name 'Globalization' in node 'Name'.")]
        public void Reader_rejects_incomplete_entries(string pluginBody, string message)
        {
            Assert.Equal(message, Assert.ThrowsAny<Exception>(() => ReadXml(pluginBody)).Message);
        }

        [Fact]
        public void Reader_keeps_every_sibling_of_a_file_without_whitespace_between_elements()
        {
            string file = Path.GetTempFileName();
            PluginModel model;
            try
            {
                File.WriteAllText(file, "<Definition><Version>2.2</Version><Plugin><SmallImageFilename>s.png</SmallImageFilename><LargeImageFilename>l.png</LargeImageFilename>" +
                    "<Commands><Command><Guid>{00000000-0000-0000-0000-000000000001}</Guid><AssemblyCommand><AssemblyLocation>a.dll</AssemblyLocation><FullClassName>A.B</FullClassName></AssemblyCommand></Command></Commands>" +
                    "</Plugin></Definition>");
                model = new PluginModelXmlFileReader().ReadFromFile(file);
            }
            finally { File.Delete(file); }

            Assert.Equal(("s.png", "l.png"), (model.SmallImageFilename, model.LargeImageFilename));
            var command = Assert.IsType<AssemblyCommandModel>(model.Commands.Values.Single());
            Assert.Equal(("a.dll", "A.B"), (command.AssemblyLocation, command.FullClassName));
        }

        [Fact]
        public void File_reader_fails_on_a_missing_file_or_one_without_a_plugin()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<Definition><Version>2.2</Version></Definition>");
                Assert.Contains("does not contain a PluginModel", Assert.ThrowsAny<Exception>(() => new PluginModelXmlFileReader().ReadFromFile(file)).Message);
            }
            finally { File.Delete(file); }
            Assert.Throws<FileNotFoundException>(() => new PluginModelXmlFileReader().ReadFromFile(file));
        }

        [Fact]
        public void Analyzer_throws_on_a_panel_item_it_does_not_know()
        {
            var model = new PluginModel();
            var tab = new TabModel();
            var panel = new PanelModel();
            panel.Items.Add(new OtherItem());
            tab.Panels.Add(panel);
            model.UserInterfaceModel.Tabs.Add(tab);
            Assert.Throws<ArgumentOutOfRangeException>(() => new PluginModelAnalyzer(model).AnalyzeAvailableStaticCommandModes());
        }

        private sealed class OtherItem : PanelItemModel { }
    }
}
