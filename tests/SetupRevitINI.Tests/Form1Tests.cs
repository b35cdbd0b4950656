using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Xunit;

namespace SetupRevitINI.Tests {
    // Form1's Shown handler installs the add-in manifest. Mono keeps the machine's registry in files:
    // MONO_REGISTRY_PATH points it at the test output, XDG_CONFIG_HOME the current user's folders at a
    // temp folder, so no test touches the real machine state.
    public class Form1Tests : IDisposable {
        private const string ProductKey = @"SOFTWARE\Autodesk\Revit\InstalledProducts\Test2012";
        private readonly string temp = Path.Combine(Path.GetTempPath(), "SetupRevitINI.Tests." + Guid.NewGuid().ToString("N"));
        private readonly string installLocation;
        private readonly string userAddIns;

        static Form1Tests() {
            // A fault in Shown fails the test instead of opening the exception dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry"));
        }

        public Form1Tests() {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(temp, "config"));
            installLocation = Path.Combine(temp, "Revit Structure 2012") + Path.DirectorySeparatorChar;
            userAddIns = Path.Combine(temp, "config", "Autodesk", "Revit", "Addins", "2012");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ProductKey)) {
                key.SetValue("InstallLocation", installLocation);
                key.SetValue("Version", "2012");
            }
        }

        public void Dispose() {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Autodesk");
            if (Directory.Exists(temp))
                Directory.Delete(temp, true);
        }

        [Fact]
        public void Shown_WritesManifestIntoTheProductsAddInFolder() {
            Directory.CreateDirectory(userAddIns);

            Application.Run(new Form1());

            XElement addIn = XDocument.Load(Path.Combine(userAddIns, "RevitBranorioLink_2012.addin")).Root.Element("AddIn");
            Assert.Equal(installLocation + "Program\\RevitBranorioLink.dll", addIn.Element("Assembly").Value);
            Assert.Equal("RevitBranorioLink.Command", addIn.Element("FullClassName").Value);
        }

        [Fact]
        public void Shown_WithoutAddInFolder_WritesNothing() {
            Application.Run(new Form1());

            Assert.False(Directory.Exists(Path.Combine(temp, "config")));
        }
    }
}
