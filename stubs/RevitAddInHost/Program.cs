// Stands in for the CAD host's add-in loading: given an .addin manifest it loads each add-in's assembly,
// creates every external application and calls OnStartup with the host's UIControlledApplication, then
// prints the ribbon they built (tabs, panels, items and the command class behind each). Given also a
// command class name, it creates that command as the host does when its button is pressed, calls Execute
// and prints the Result and message. At the end the started applications get OnShutdown.
//   RevitAddInHost.exe <manifest.addin> [command class full name]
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
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: RevitAddInHost.exe <manifest.addin> [command class full name]");
                return 2;
            }
            List<AddInEntry> addIns = AddInManifest.Read(args[0]);
            UIControlledApplication application = UIControlledApplication.createForHost();

            var started = new List<KeyValuePair<string, IExternalApplication>>();
            foreach (AddInEntry entry in addIns.Where(a => a.Type == "Application"))
            {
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
            }

            PrintRibbon(application, addIns);

            int exitCode = 0;
            if (args.Length == 2)
                exitCode = RunCommand(args[1], application, addIns);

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

        static void PrintRibbon(UIControlledApplication application, List<AddInEntry> addIns)
        {
            foreach (string tab in Tabs(application))
            {
                Console.WriteLine("Tab \"" + tab + "\"");
                foreach (RibbonPanel panel in application.GetRibbonPanels(tab))
                {
                    Console.WriteLine("  Panel \"" + panel.Name + "\"");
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
            Console.WriteLine(line);
            IEnumerable<RibbonItem> children =
                item is PulldownButton pulldown ? pulldown.GetItems().Cast<RibbonItem>()
                : item is ComboBox comboBox ? comboBox.GetItems().Cast<RibbonItem>()
                : Enumerable.Empty<RibbonItem>();
            foreach (RibbonItem child in children)
                PrintItem(child, indent + "  ");
        }

        static int RunCommand(string className, UIControlledApplication application, List<AddInEntry> addIns)
        {
            // The host runs what a button or the manifest names, from the assembly it names.
            string assemblyPath = Tabs(application)
                .SelectMany(tab => application.GetRibbonPanels(tab))
                .SelectMany(panel => panel.GetItems())
                .SelectMany(item => item is PulldownButton pulldown ? pulldown.GetItems().Cast<RibbonItem>() : new[] { item })
                .OfType<PushButton>().Where(button => button.ClassName == className)
                .Select(button => button.AssemblyName)
                .Concat(addIns.Where(a => a.Type == "Command" && a.FullClassName == className).Select(a => a.Assembly))
                .FirstOrDefault();
            if (assemblyPath == null)
            {
                Console.WriteLine("No button or manifest entry runs " + className);
                return 1;
            }
            var commandData = new ExternalCommandData
            {
                Application = UIApplication.createForHost(),
                JournalData = new Dictionary<string, string>(),
            };
            string message = "";
            try
            {
                var command = (IExternalCommand)Create(assemblyPath, className);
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
