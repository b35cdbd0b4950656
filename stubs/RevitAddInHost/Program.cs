// Stands in for the CAD host's add-in loading: given an .addin manifest it loads each add-in's assembly,
// creates every external application and calls OnStartup with the host's UIControlledApplication, raises
// ApplicationInitialized, then prints the ribbon they built (tabs, panels, items and the command class
// behind each; items an add-in hides are marked hidden). Given also command class names, it runs them in
// order in this one session, as a user presses one button after another: it creates each command as the
// host does when its button is pressed, calls Execute and prints the Result and message. ActiveAddInId
// names the add-in (its manifest entry) whose application starts or whose command runs. At the end the
// started applications get OnShutdown.
//   RevitAddInHost.exe <manifest.addin> [command class full name ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitAddInHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: RevitAddInHost.exe <manifest.addin> [command class full name ...]");
                Console.Error.WriteLine("Runs the commands in order in one session. Exit code 0 when all succeeded, 1 when one failed or was found nowhere, 2 on a usage error.");
                return 2;
            }
            List<AddInEntry> addIns = AddInManifest.Read(args[0]);
            UIControlledApplication application = UIControlledApplication.createForHost();

            var started = new List<KeyValuePair<string, IExternalApplication>>();
            // A button runs its command as part of the add-in whose application put it on the ribbon.
            var owners = new Dictionary<string, AddInId>();
            foreach (AddInEntry entry in addIns.Where(a => a.Type == "Application"))
            {
                application.ActiveAddInId = UIControlledApplication.createAddInId(entry.Text);
                try
                {
                    var externalApplication = (IExternalApplication)Create(entry.Assembly, entry.FullClassName);
                    Result result = externalApplication.OnStartup(application);
                    Console.WriteLine("OnStartup " + entry.FullClassName + ": " + result);
                    // An application whose start failed is not shut down.
                    if (result == Result.Succeeded)
                        started.Add(new KeyValuePair<string, IExternalApplication>(entry.FullClassName, externalApplication));
                }
                catch (Exception e)
                {
                    Console.WriteLine("OnStartup " + entry.FullClassName + " failed: " + Describe(e));
                }
                foreach (PushButton button in Buttons(application).Where(button => !owners.ContainsKey(button.ClassName)))
                    owners[button.ClassName] = application.ActiveAddInId;
            }
            application.ActiveAddInId = null;
            application.raiseApplicationInitialized();

            PrintRibbon(application, addIns);

            int exitCode = 0;
            foreach (string className in args.Skip(1))
                if (RunCommand(className, application, addIns, owners) != 0)
                    exitCode = 1;

            application.raiseApplicationClosing();
            foreach (KeyValuePair<string, IExternalApplication> pair in started)
            {
                try
                {
                    Console.WriteLine("OnShutdown " + pair.Key + ": " + pair.Value.OnShutdown(application));
                }
                catch (Exception e)
                {
                    Console.WriteLine("OnShutdown " + pair.Key + " failed: " + Describe(e));
                }
            }
            return exitCode;
        }

        static readonly HashSet<string> AddInFolders = new HashSet<string>();

        // As the host does, an assembly that no one else provides is looked for, by its simple name,
        // in the folders of the add-ins loaded (e.g. a reader named in an add-in's resources).
        static Program()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => AddInFolders
                .Select(folder => Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll"))
                .Where(File.Exists).Select(Assembly.LoadFrom).FirstOrDefault();
        }

        static object Create(string assemblyPath, string className)
        {
            // Paths written on Windows (add-ins join them with '\') stand for this machine's own.
            Assembly assembly = Assembly.LoadFrom(assemblyPath.Replace('\\', Path.DirectorySeparatorChar));
            AddInFolders.Add(Path.GetDirectoryName(Path.GetFullPath(assembly.Location)));
            return Activator.CreateInstance(assembly.GetType(className, true));
        }

        static string Describe(Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            return e.GetType().Name + ": " + e.Message;
        }

        /// <summary>Tabs of the host's ribbon that hold panels, in the order they came.</summary>
        static IEnumerable<string> Tabs(UIControlledApplication application)
        {
            return UIFramework.RevitRibbonControl.RibbonControl.Tabs.Select(tab => tab.Id)
                .Where(tab => application.GetRibbonPanels(tab).Count > 0);
        }

        /// <summary>The buttons on the ribbon, those in pull-downs included.</summary>
        static IEnumerable<PushButton> Buttons(UIControlledApplication application)
        {
            return Tabs(application)
                .SelectMany(tab => application.GetRibbonPanels(tab))
                .SelectMany(panel => panel.GetItems())
                .SelectMany(item => item is PulldownButton pulldown ? pulldown.GetItems().Cast<RibbonItem>() : new[] { item })
                .OfType<PushButton>();
        }

        static void PrintRibbon(UIControlledApplication application, List<AddInEntry> addIns)
        {
            foreach (string tab in Tabs(application))
            {
                Console.WriteLine("Tab \"" + tab + "\"");
                foreach (RibbonPanel panel in application.GetRibbonPanels(tab))
                {
                    Console.WriteLine("  Panel \"" + panel.Name + "\"" + (panel.Visible ? "" : " (hidden)"));
                    foreach (RibbonItem item in panel.GetItems())
                        PrintItem(item, "    ");
                }
            }
            // Commands of the manifest go to the external tools menu of the add-ins tab.
            foreach (AddInEntry entry in addIns.Where(a => a.Type == "Command"))
                Console.WriteLine("External tool \"" + entry.Text + "\" -> " + entry.FullClassName + " (" + entry.Assembly + ")");
        }

        static void PrintItem(RibbonItem item, string indent)
        {
            string line = indent + item.ItemType + " \"" + item.Name + "\" \"" + item.ItemText + "\"";
            if (item is PushButton button)
                line += " -> " + button.ClassName + " (" + button.AssemblyName + ")";
            Console.WriteLine(line + (item.Visible ? "" : " (hidden)"));
            IEnumerable<RibbonItem> children =
                item is PulldownButton pulldown ? pulldown.GetItems().Cast<RibbonItem>()
                : item is ComboBox comboBox ? comboBox.GetItems().Cast<RibbonItem>()
                : Enumerable.Empty<RibbonItem>();
            foreach (RibbonItem child in children)
                PrintItem(child, indent + "  ");
        }

        static int RunCommand(string className, UIControlledApplication application, List<AddInEntry> addIns, Dictionary<string, AddInId> owners)
        {
            // The host runs what a button or the manifest names, from the assembly it names, as part of that add-in.
            KeyValuePair<string, AddInId> found = Buttons(application).Where(button => button.ClassName == className)
                .Select(button => new KeyValuePair<string, AddInId>(button.AssemblyName, owners.TryGetValue(className, out AddInId owner) ? owner : null))
                .Concat(addIns.Where(a => a.Type == "Command" && a.FullClassName == className)
                    .Select(a => new KeyValuePair<string, AddInId>(a.Assembly, UIControlledApplication.createAddInId(a.Text))))
                .FirstOrDefault();
            if (found.Key == null)
            {
                Console.WriteLine("No button or manifest entry runs " + className);
                return 1;
            }
            var commandData = new ExternalCommandData
            {
                Application = UIApplication.createForHost(),
                JournalData = new Dictionary<string, string>(),
            };
            commandData.Application.ActiveAddInId = found.Value;
            string message = "";
            try
            {
                var command = (IExternalCommand)Create(found.Key, className);
                Result result = command.Execute(commandData, ref message, new ElementSet());
                Console.WriteLine("Execute " + className + ": " + result);
                Console.WriteLine("Message: " + message);
                return result == Result.Succeeded ? 0 : 1;
            }
            catch (Exception e)
            {
                Console.WriteLine("Execute " + className + " failed: " + Describe(e));
                return 1;
            }
        }
    }
}
