using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Microsoft.Win32;
using Telmelia.BIM.Revit.Commands.General;
using Telmelia.BIM.Revit.Core.Pathes;
using Telmelia.BIM.Revit.PluginHandler.Commands;
using Telmelia.BIM.Revit.PluginModels;
using Telmelia.BIM.Shared.Logging;
using Telmelia.Framework.Translation;
using Xunit;

namespace Telmelia.BIM.Revit.PluginHandler.Tests
{
    [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
    public sealed class EchoCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            message = "ran " + GetType().FullName;
            return Result.Succeeded;
        }
    }

    public sealed class UnattributedCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded;
    }

    public class PluginHandlerTests
    {
        private const string Installations = @"Software\NORDATOR\RevitPluginHandler\Installations";

        [Fact]
        public void OnStartup_builds_the_shipped_definitions_buttons_each_on_a_slot_resolving_to_its_command()
        {
            var definition = Path.Combine(Path.GetDirectoryName(typeof(RevitPluginApplication).Assembly.Location), "Plugin", "Telmelia.BIM.Revit.Plugin.xml");
            string key = Guid.NewGuid().ToString("B"), stale = Guid.NewGuid().ToString("B");
            // A designer where the definition looks for it: it writes its arguments and fails.
            var programFiles = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var designer = Path.Combine(programFiles, "TELMELIA", "SimpleAsBim", "Telmelia.BIM.SAB.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(designer));
            File.WriteAllText(designer, "#!/bin/sh\necho \"$@\" > \"" + programFiles + "/args\"\nexit 3\n");
            System.Diagnostics.Process.Start("chmod", "+x " + designer).WaitForExit();
            Environment.SetEnvironmentVariable("ProgramFiles", programFiles);
            using (var installations = RegistryHelper.CreateSubKey(Installations))
            {
                installations.SetValue(key, definition);
                installations.SetValue(stale, definition + ".missing");
            }
            var application = UIControlledApplication.createForHost();
            var pluginApplication = new RevitPluginApplication();
            try
            {
                Assert.Equal(Result.Succeeded, pluginApplication.OnStartup(application));

                using (var installations = RegistryHelper.CreateSubKey(Installations))
                    Assert.Null(installations.GetValue(stale));
                // The host runs in English: the definition's and the suite's English texts are taken.
                Assert.Equal("Fatal error", GlobalTranslation.Instance.Tx("Schwerwiegender Fehler", 1000, 407));
                var panels = application.GetRibbonPanels("TELMELIA");
                Assert.Equal(new[] { "Design program", "Files", "SimpleAsBim", "Tools" }, panels.Select(panel => panel.Title));
                Assert.Equal(10, panels[0].GetItems().Count);
                Assert.Equal(3, ((SplitButton)panels[0].GetItems()[7]).GetItems().Count);
                var tools = panels[3].GetItems().Cast<PushButton>().ToList();
                Assert.Equal(new[] { "Callouts", "Schedule", "Settings", "Information" }, tools.Select(button => button.ItemText));
                Assert.Equal(4, tools.Select(button => button.ClassName).Distinct().Count());

                var slot = typeof(RevitPluginApplication).Assembly.GetType(tools[2].ClassName, true);
                var commandModel = Assert.IsType<StaticCommandModel>(PluginHandlerSingleton.Instance.ResolveType(slot).CommandModel);
                Assert.Equal(StaticCommandMode.PluginSettings, commandModel.Mode);
                Assert.IsType<SettingsCommand>(StaticCommandFactory.InstantiateCommand(commandModel.Mode));

                // Both simple-as-BIM buttons name the designer; the create button starts it.
                var simpleAsBim = panels[2].GetItems().Cast<PushButton>().Select(button => typeof(RevitPluginApplication).Assembly.GetType(button.ClassName, true)).ToList();
                var models = simpleAsBim.Select(button => (StaticCommandModel)PluginHandlerSingleton.Instance.ResolveType(button).CommandModel).ToList();
                Assert.Equal(StaticCommandMode.SimpleAsBimEditElevation, models[1].Mode);
                Assert.Equal(models[0].Arguments, models[1].Arguments);
                string message = null;
                var create = (IExternalCommand)Activator.CreateInstance(simpleAsBim[0]);
                Assert.Equal(Result.Failed, create.Execute(new ExternalCommandData { Application = UIApplication.createForHost() }, ref message, new ElementSet()));
                Assert.Contains("ExportFileArchive?", File.ReadAllText(Path.Combine(programFiles, "args")));
            }
            finally
            {
                pluginApplication.OnShutdown(application);
                Environment.SetEnvironmentVariable("ProgramFiles", null);
                Directory.Delete(programFiles, true);
                using (var installations = RegistryHelper.CreateSubKey(Installations))
                    installations.DeleteValue(key, false);
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\NORDATOR\RevitPluginHandler\Settings\" + key, false);
            }
        }

        [Fact]
        public void A_failed_command_leaves_a_crash_report_of_the_add_ins_log()
        {
            var logger = LoggerSingleton.Instance;
            var processLog = logger.LogFilePath;
            var log = logger.LogFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "add-in.log");
            var application = UIControlledApplication.createForHost();
            var pluginApplication = new RevitPluginApplication();
            try
            {
                Assert.Equal(Result.Succeeded, pluginApplication.OnStartup(application));
                // The last slot is bound to no button, so its command fails.
                var slot = (IExternalCommand)Activator.CreateInstance(new SlotCommandReflector().ReflectTypes(typeof(RevitPluginApplication).Assembly).Last());
                string message = null;
                Assert.Equal(Result.Failed, slot.Execute(new ExternalCommandData(), ref message, new ElementSet()));

                Assert.Contains("Unable to resolve type '" + slot.GetType().Name + "'", File.ReadAllText(log));
                var reports = Directory.GetFiles(Path.GetDirectoryName(TempPathManager.GetCurrentPluginSessionDirectory(false)), "*.crashreport.log");
                Assert.Contains(reports, report => File.ReadAllText(report) == File.ReadAllText(log));
            }
            finally
            {
                pluginApplication.OnShutdown(application);
                logger.LogFilePath = processLog;
                if (File.Exists(log))
                    Directory.Delete(Path.GetDirectoryName(log), true);
            }
        }

        private static (PluginModel Model, PanelModel Panel) Model(string tabCaption, Guid command, CommandModel commandModel)
        {
            var model = new PluginModel();
            model.Commands[command] = commandModel;
            var tab = new TabModel();
            tab.Caption.DefaultTranslation = tabCaption;
            var panel = new PanelModel();
            tab.Panels.Add(panel);
            model.UserInterfaceModel.Tabs.Add(tab);
            return (model, panel);
        }

        private static PluginRegistration Registration(PluginModel model, Guid key = default) =>
            new PluginRegistration(Path.GetTempPath(), model, key, "definition.xml", new StaticCommandMode[0]);

        [Fact]
        public void An_assembly_commands_slot_runs_the_named_class_of_the_named_assembly()
        {
            var command = Guid.NewGuid();
            var (model, panel) = Model("Assembly tab", command, new AssemblyCommandModel
            {
                AssemblyLocation = typeof(EchoCommand).Assembly.Location,
                FullClassName = typeof(EchoCommand).FullName.ToLowerInvariant()
            });
            panel.Items.Add(new PushButtonModel { Command = command });
            var application = UIControlledApplication.createForHost();
            var handler = new PluginHandler(application, new SlotCommandReflector().ReflectTypes(typeof(PluginHandler).Assembly));
            handler.Register(Registration(model));
            PluginHandlerSingleton.SetUp(handler);
            try
            {
                var button = (PushButton)application.GetRibbonPanels("Assembly tab").Single().GetItems().Single();
                var slot = (IExternalCommand)Activator.CreateInstance(typeof(PluginHandler).Assembly.GetType(button.ClassName, true));
                string message = null;
                Assert.Equal(Result.Succeeded, slot.Execute(new ExternalCommandData(), ref message, new ElementSet()));
                Assert.Equal("ran " + typeof(EchoCommand).FullName, message);
                Assert.True(((IExternalCommandAvailability)slot).IsCommandAvailable(null, null));
            }
            finally { PluginHandlerSingleton.TearDown(); }
        }

        [Fact]
        public void Registration_fails_on_an_unknown_command_a_repeated_key_or_no_free_slot_and_unbound_slots_do_not_resolve()
        {
            var (model, panel) = Model("", Guid.NewGuid(), new StaticCommandModel());
            panel.Items.Add(new PushButtonModel { Command = Guid.NewGuid() });
            var application = UIControlledApplication.createForHost();
            var slots = new SlotCommandReflector().ReflectTypes(typeof(PluginHandler).Assembly);
            var handler = new PluginHandler(application, slots);

            Assert.StartsWith("Command with id", Assert.ThrowsAny<Exception>(() => handler.Register(Registration(model))).Message);
            Assert.Empty(handler);
            Assert.Throws<Exception>(() => handler.ResolveType(slots.Peek()));

            var (empty, _) = Model("", Guid.NewGuid(), new StaticCommandModel());
            var key = Guid.NewGuid();
            handler.Register(Registration(empty, key));
            Assert.Throws<System.InvalidOperationException>(() => handler.Register(Registration(empty, key)));

            var (oneButton, onePanel) = Model("", Guid.NewGuid(), new StaticCommandModel());
            onePanel.Items.Add(new PushButtonModel { Command = oneButton.Commands.Keys.Single() });
            var noSlots = new PluginHandler(application, new System.Collections.Generic.Queue<Type>());
            Assert.Throws<System.InvalidOperationException>(() => noSlots.Register(Registration(oneButton)));
        }

        [Fact]
        public void Command_filter_wants_both_attributes_and_matches_the_name_regardless_of_case()
        {
            var filter = new RevitCommandFilter();
            Assert.Equal(typeof(EchoCommand), filter.FilterCommandsFromTypes(new[] { typeof(UnattributedCommand), typeof(EchoCommand) }, typeof(EchoCommand).FullName.ToUpperInvariant()).Single());
            Assert.Equal("Command type with 'TransactionAttribute' Attribute not found.",
                Assert.Throws<Exception>(() => filter.FilterCommandsFromTypes(new[] { typeof(UnattributedCommand) })).Message);
        }
    }
}
