/*
 * Opens the bundled user guide PDF. If the file is not yet on disk, it is first written from the
 * embedded resource bytes. Returns true after launching it. Returns false when a running process
 * already seems to hold that file, or when anything throws, in which case the error is logged.
 */
#region Usings

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common.Properties;
using Process = System.Diagnostics.Process;

#endregion

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    /// <summary>
    ///     Помощь на старте / При обновлении
    /// </summary>
    public static class HelpStart
    {
        public static bool Execute()
        {
            try
            {
                // The folder comes from the executing assembly's location. The literal path is
                // used only when no parent directory can be resolved.
                var fullOutputPath =
                    Directory.GetParent(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath)?.FullName
                    ?? @"%CommonAppDataFolder%\Autodesk\ApplicationPlugins\VELTETEC.bundle\Contents\Program\";
                if (!Directory.Exists(fullOutputPath))
                    Directory.CreateDirectory(fullOutputPath);

                // The guide sits one level above the folder that holds the assembly.
                var fileName = Path.Combine(fullOutputPath, @"..\", "Руководство пользователя.pdf");
                // A process counts as holding the guide when its start-info working directory plus
                // file name equals this exact path string.
                if (Process.GetProcesses().Select(process => process.StartInfo.WorkingDirectory + process.StartInfo.FileName)
                    .Any(processStartInfo => string.Equals(processStartInfo, fileName)))
                    return false;
                // An existing copy is reused and never overwritten.
                if (!File.Exists(fileName))
                    File.WriteAllBytes(fileName, Documents.Help);
                Process.Start(fileName);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return false;
            }
        }
    }
}
