/*
 * Loads extra journal controls from add-in assemblies listed in .jc XML files and registers them
 * with the WinForms and WPF journal managers. Load picks the AddInJrnCtls folder, and
 * LoadDirectory walks every .jc file beneath it. LoadFile reads each
 * JournalControls/JournalControl/Assembly element, and LoadAssembly registers every marked type it
 * finds. Errors are caught at folder, file and assembly level and written as journal comments, so
 * one bad entry does not stop the others.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace AddInJournalClient
{
    /// <summary>
    /// Marks a journal control class with the control type it records and replays; LoadAssembly
    /// passes ControlType as the key to Register.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class JournalControlAttribute : Attribute
    {
        public Type ControlType { get; private set; }

        public JournalControlAttribute(Type controlType)
        {
            ControlType = controlType;
        }
    }

    class WinFormJournalControlsLoader
    {
        internal static void Load()
        {
            const string sControlsFolder = "AddInJrnCtls";
            // The folder under PlaybackPath is preferred. When that path is empty or lacks
            // AddInJrnCtls, the folder beside the executing assembly is used.
            string sFolderPath = AddInJournalEngine.DataSharing.PlaybackPath;
            
            // delegate asmblies could have journalControls from other places, but the winformClient should still work.
            if (string.IsNullOrEmpty(sFolderPath) || !System.IO.Directory.Exists(System.IO.Path.Combine(sFolderPath, sControlsFolder)))
            {
                sFolderPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }

            sFolderPath = System.IO.Path.Combine(sFolderPath, sControlsFolder);
            // If neither place has the folder, nothing is loaded and nothing is logged.
            if (!System.IO.Directory.Exists(sFolderPath))
            {
                return;
            }

            JournalWriter.WriteComment("AddInJournalClient is loading journal controls from path {0}", sFolderPath);
            try
            {
                LoadDirectory(sFolderPath);
            }
            catch (Exception e)
            {
                JournalWriter.WriteComment("AddInJournalClient fail to load journal controls from path {0} due to {1}", sFolderPath, e.ToString());
            }
        }

        private static void LoadDirectory(string directoryPath)
        {
            // Subfolders are searched too. Each file is loaded inside its own try, so a failing
            // file is logged and skipped.
            var filePathes = System.IO.Directory.EnumerateFiles(directoryPath, "*.jc", System.IO.SearchOption.AllDirectories);
            foreach (var filePath in filePathes)
            {
                try
                {
                    LoadFile(filePath);
                }
                catch (Exception e)
                {
                    JournalWriter.WriteComment("AddInJournalClient fail to load journal control file {0} due to {1}", filePath, e.ToString());
                }
            }
        }

        private static void LoadFile(string filePath)
        {
            System.Xml.Linq.XDocument doc;
            System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
            // DTDs are ignored, and with no resolver set, no external resources are fetched while
            // the file is read.
            readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
            readerSettings.XmlResolver = null;
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(filePath, readerSettings))
            {
                doc = System.Xml.Linq.XDocument.Load(reader);
            }
            // Only the nesting JournalControls, JournalControl, Assembly is read and other
            // elements are ignored; one JournalControl may list several Assembly elements.
            foreach (var elementJournalControls in doc.Elements("JournalControls"))
            {
                foreach (var elementJournalControl in elementJournalControls.Elements("JournalControl"))
                {
                    foreach (var elementAssembly in elementJournalControl.Elements("Assembly"))
                    {
                        string assemblyPath = elementAssembly.Value;
                        try
                        {
                            // Example: Assembly text Ctl\My.dll in a .jc file in folder F resolves
                            // to F\Ctl\My.dll.
                            if (!System.IO.Path.IsPathRooted(assemblyPath))
                            {
                                // treat path in journal control file as relative path
                                assemblyPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(filePath), assemblyPath);
                            }
                            // A missing file is logged, and the loop moves on to the next Assembly
                            // element.
                            if (!System.IO.File.Exists(assemblyPath))
                            {
                                JournalWriter.WriteComment("AddInJournalClient encounter an invalid assembly path {0} when loading journal control file {1}",
                                    assemblyPath, filePath);
                                continue;
                            }
                            LoadAssembly(assemblyPath);
                            // The first attribute of JournalControl, when present, only labels the
                            // log line.
                            if (elementJournalControl.FirstAttribute != null)
                            {
                                JournalWriter.WriteComment("AddInJournalClient load journal control: {0} = {1}",
                                    elementJournalControl.FirstAttribute.Value, assemblyPath);
                            }
                            else
                            {
                                JournalWriter.WriteComment("AddInJournalClient load journal control: {0}", assemblyPath);
                            }
                            
                        }
                        catch (Exception e)
                        {
                            // Catches load and type-loading failures from LoadAssembly for this
                            // one assembly, so the remaining Assembly elements are still
                            // processed.
                            JournalWriter.WriteComment("AddInJournalClient fail to load journal control: {0}  due to {1}", assemblyPath, e.ToString());
                        }
                    }
                }
            }
        }

        private static void LoadAssembly(string assemblyPath)
        {
            Assembly asm = Assembly.LoadFrom(assemblyPath);
            foreach (var type in asm.GetTypes())
            {
                // A type needs both the base class and the attribute. The WinForms test runs
                // first, and each type is registered at most once.
                if (typeof(WinformJournalControl).IsAssignableFrom(type) && Attribute.IsDefined(type, typeof(JournalControlAttribute)))
                {
                    JournalControlAttribute jca = (JournalControlAttribute)Attribute.GetCustomAttribute(type, typeof(JournalControlAttribute));
                    WinformJournalManager.Register(jca.ControlType, type);
                }
                else if (typeof(WPFJournalControl).IsAssignableFrom(type) && Attribute.IsDefined(type, typeof(JournalControlAttribute)))
                {
                    JournalControlAttribute jca = (JournalControlAttribute)Attribute.GetCustomAttribute(type, typeof(JournalControlAttribute));
                    // Register replaces an existing entry, so a loaded type can override a
                    // built-in mapping for the same control type.
                    WPFJournalManager.Register(jca.ControlType, type);
                }
            }
        }
    }
}
