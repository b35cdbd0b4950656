using System;
using System.IO;
using Telmelia.BIM.Shared.Process;
using Xunit;

namespace Telmelia.BIM.Shared.Tests
{
    public class ProcessTests
    {
        [Fact]
        public void WrittenArguments_ReachTheLaunchedProcessAndAreReadBack()
        {
            var output = Path.GetTempFileName();
            var writer = new ArgumentWriter('?');
            // The shell writes each further argument on a line of its own.
            writer.AddParameter("-c");
            writer.AddParameter("for a in \"$@\"; do echo \"$a\"; done > " + output + "; exit 3");
            writer.AddParameter("sh");
            writer.AddStringParameter("ApiPath", @"C:\Program Files\Api");
            writer.AddIntParameter("ProcessId", 4711);
            writer.AddDoubleParameter("ElementWidth", 1234.5);
            writer.AddBoolParameter("DebugSession", true);
            writer.AddStringParameter("Title", "say \"hi\"");
            writer.AddParameter("/DEBUG");

            using (var launcher = new ProcessLauncher())
            {
                Assert.True(launcher.Launch("/bin/sh", writer));
                Assert.True(launcher.WaitForExit());
                Assert.Equal(3, launcher.ProcessResult);
                Assert.False(launcher.Launch("/bin/sh", writer));
            }

            var reader = new ArgumentReader(File.ReadAllLines(output), '?');
            Assert.Equal(6, reader.Arguments.Count);
            Assert.Equal(@"C:\Program Files\Api", reader.GetStringParameter("ApiPath", null));
            Assert.Equal(4711, reader.GetIntParameter("ProcessId", -1));
            Assert.Equal("1234.5", reader.GetStringParameter("ElementWidth", null));
            Assert.Equal("true", reader.GetStringParameter("DebugSession", null));
            Assert.Equal("say \"hi\"", reader.GetStringParameter("Title", null));
            Assert.Contains("/DEBUG", reader.Arguments);
        }

        [Fact]
        public void ArgumentReader_MatchesNamesIgnoringCase_AndFallsBackToDefaults()
        {
            var reader = new ArgumentReader(new[] { "apiversion?3", "ServiceType?x", "ApiVersion?2", "Language" }, '?');

            Assert.Equal(3, reader.GetIntParameter("ApiVersion", -1));
            Assert.Equal(-1, reader.GetIntParameter("ServiceType", -1));
            Assert.Null(reader.GetStringParameter("Language", null));
            Assert.Equal("", new ArgumentReader(new[] { "EndpointTag?" }, '?').GetStringParameter("EndpointTag", null));
        }

        [Fact]
        public void ProcessLauncher_ReportsWhatCouldNotBeStarted()
        {
            using (var launcher = new ProcessLauncher())
            {
                Assert.False(launcher.WaitForExit());
                Assert.False(launcher.Launch("/no/such/program", new ArgumentWriter('?')));
                Assert.Null(launcher.ProcessId);
                Assert.Null(launcher.ProcessResult);
            }
        }

        [Fact]
        public void ProcessLauncher_EndsARunningProcessWhenDisposed()
        {
            var writer = new ArgumentWriter('?');
            writer.AddParameter("60");
            var launcher = new ProcessLauncher();
            Assert.True(launcher.Launch("/bin/sleep", writer));
            var process = System.Diagnostics.Process.GetProcessById(launcher.ProcessId.Value);

            launcher.Dispose();

            Assert.True(process.WaitForExit(5000));
        }
    }
}
