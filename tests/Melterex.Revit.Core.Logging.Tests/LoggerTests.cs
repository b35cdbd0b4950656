using System;
using System.IO;
using Melterex.Revit.Core.Logging;
using Xunit;

namespace Melterex.Revit.Core.Logging.Tests
{
    public class LoggerTests
    {
        private static readonly string LogFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Melterex", "logs", "log.txt");

        [Fact]
        public void Log_appends_stamped_entries_and_PurgeLog_empties_the_file()
        {
            ILogger logger = Logger.Instance;
            logger.PurgeLog();

            logger.Log("first");
            logger.LogException(new InvalidOperationException("broken"));

            string[] lines = File.ReadAllLines(LogFile);
            Assert.Matches(@"^\[.+: first\]$", lines[0]);
            Assert.StartsWith("[", lines[1]);
            Assert.Contains(": broken", lines[1]);

            logger.PurgeLog();
            Assert.Equal("", File.ReadAllText(LogFile));
        }
    }
}
