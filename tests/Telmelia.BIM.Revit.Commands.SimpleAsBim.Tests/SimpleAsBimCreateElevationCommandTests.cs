using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Commands.SimpleAsBim;
using Telmelia.BIM.Revit.Core.Settings;
using Xunit;
using ApplicationServices = Autodesk.Revit.ApplicationServices;

namespace Telmelia.BIM.Revit.Commands.SimpleAsBim.Tests
{
    public unsafe class SimpleAsBimCreateElevationCommandTests : IDisposable
    {
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "sab-test-" + Guid.NewGuid().ToString("N"));

        public SimpleAsBimCreateElevationCommandTests()
        {
            Directory.CreateDirectory(_directory);
        }

        public void Dispose()
        {
            Directory.Delete(_directory, true);
        }

        /// <summary>A designer that writes its arguments one a line and ends with the exit code.</summary>
        private string Designer(int exitCode)
        {
            string path = Path.Combine(_directory, "designer.sh");
            File.WriteAllText(path, "#!/bin/sh\nfor a in \"$@\"; do echo \"$a\"; done > \"" + Path.Combine(_directory, "args.txt") + "\"\nexit " + exitCode + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
            return path;
        }

        private static RevitCommandParameter Parameter(Dictionary<string, string> arguments)
        {
            var application = new ApplicationServices.Application((global::RevitApplication*)null) { Language = ApplicationServices.LanguageType.German };
            return new RevitCommandParameter(Guid.NewGuid(), new UIApplication(application),
                new EnvironmentInformation(new Version(1, 0), "Designer", "", "", ""), new EnvironmentSettings(),
                new EnvironmentConfiguration(false, false), arguments);
        }

        [Fact]
        public void TheDesignerGetsLanguageFilesAndCustomizationAndItsFailureEndsTheCommand()
        {
            Environment.SetEnvironmentVariable("SAB_TEST_DIR", _directory);
            var arguments = new Dictionary<string, string>
            {
                { "SABExecutableFile", Designer(3) },
                { "SABCustomization", "%SAB_TEST_DIR%/custom" },
            };

            var result = new SimpleAsBimCreateElevationCommand().Execute(Parameter(arguments));

            Assert.Equal(Result.Failed, result.ResultStatus);
            var written = File.ReadAllLines(Path.Combine(_directory, "args.txt"));
            Assert.Contains("Language?de-DE", written);
            Assert.Contains("Customization?" + _directory + "/custom", written);
            Assert.Contains(written, line => line.StartsWith("ErrorOut?", StringComparison.Ordinal));
            Assert.Contains(written, line => line.StartsWith("ExportFileArchive?", StringComparison.Ordinal) && line.EndsWith(".sab", StringComparison.Ordinal));
            Assert.DoesNotContain(written, line => line.StartsWith("Database", StringComparison.Ordinal));
        }

        [Fact]
        public void AMissingDesignerIsReported()
        {
            var arguments = new Dictionary<string, string> { { "SABExecutableFile", Path.Combine(_directory, "none.exe") } };

            Assert.Throws<FileNotFoundException>(() => new SimpleAsBimCreateElevationCommand().Execute(Parameter(arguments)));
        }
    }
}
