using System;
using System.IO;
using Melterex.Revit.UI.ViewModels;
using Xunit;

namespace Melterex.Revit.UI.Tests
{
    public class MelterexUITests
    {
        private static readonly string LogFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Melterex", "logs", "log.txt");

        [Fact]
        public void Apply_logs_the_typed_text_and_asks_the_window_to_close()
        {
            var viewModel = new LoggingTestViewModel { TextInput = "typed in the window" };
            bool closeAsked = false;
            viewModel.CloseEvent += (s, e) => closeAsked = true;

            viewModel.ButtonCommand.Execute(null);

            Assert.True(closeAsked);
            string[] lines = File.ReadAllLines(LogFile);
            Assert.EndsWith(": typed in the window]", lines[lines.Length - 1]);
        }
    }
}
