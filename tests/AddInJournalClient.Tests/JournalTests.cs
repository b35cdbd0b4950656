using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AddInJournalClient;
using AddInJournalEngine;
using Xunit;

namespace AddInJournaling
{
    // The host's journal writer, which the client reaches by name: here it keeps the lines.
    public static class AddInJournalWriter
    {
        public static readonly List<string> Lines = new List<string>();
        public static void WriteAddInEvent(string line) { Lines.Add("event " + line); }
        public static void WriteComment(string line) { Lines.Add("comment " + line); }
        public static void WriteFYI(string line) { Lines.Add("fyi " + line); }
        public static void WriteError(string line) { Lines.Add("error " + line); }
        public static void WriteFatalError(string line) { Lines.Add("fatal " + line); }
    }
}

namespace AddInJournalClient.Tests
{
    [JournalControl(typeof(Label))]
    public class LabelJournal : WinformJournalControl
    {
        public override void AddEventHandlers() { }
    }

    public class JournalTests
    {
        [Fact]
        public void A_recorded_text_reads_back_from_its_journal_line()
        {
            var form = new Form { Name = "Export", Text = "Save (copy), v1.2" };
            var box = new TextBox { Name = "fileName" };
            form.Controls.Add(box);

            new WinformJournalTextBox().Record(box, "SetText", "a.b, (c)\r\nd");

            string line = AddInJournaling.AddInJournalWriter.Lines.Last(l => l.StartsWith("event ")).Substring(6);
            IList<string> segments = JournalParser.SplitWithDot(line);
            Assert.Equal(3, segments.Count);
            Assert.Equal("WinformWindow", JournalParser.GetMethodName(segments[0]));
            Assert.Equal(new[] { "Export", "Save (copy), v1.2" }, JournalParser.GetMethodParameters(segments[0]));
            Assert.Equal(new[] { "0", "fileName" }, JournalParser.GetMethodParameters(segments[1]));
            Assert.Equal("SetText", JournalParser.GetMethodName(segments[2]));
            Assert.Equal(new[] { "a.b, (c)\r\nd" }, JournalParser.GetMethodParameters(segments[2]));
            Assert.Equal("WinformWindow(Export,Save &lp;copy&rp;&comma; v1&dot;2).WinformTextBox(0,fileName)",
                JournalParser.CombineWithDot(segments, 0, 1));
        }

        [Fact]
        public void Journal_controls_load_from_jc_files_and_a_missing_assembly_is_noted()
        {
            string folder = Path.Combine(Path.GetTempPath(), "jc" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "AddInJrnCtls", "more"));
            File.WriteAllText(Path.Combine(folder, "AddInJrnCtls", "more", "labels.jc"),
                "<JournalControls><JournalControl Name=\"Labels\"><Assembly>" + typeof(LabelJournal).Assembly.Location +
                "</Assembly></JournalControl><JournalControl><Assembly>gone.dll</Assembly></JournalControl></JournalControls>");
            DataSharing.PlaybackPath = folder;

            WinFormJournalControlsLoader.Load();

            Assert.IsType<LabelJournal>(WinformJournalManager.GetOrCreateJournalControl(new Label()));
            List<string> lines = AddInJournaling.AddInJournalWriter.Lines;
            Assert.Contains(lines, l => l.StartsWith("comment AddInJournalClient load journal control: Labels = "));
            Assert.Contains(lines, l => l.StartsWith("comment AddInJournalClient encounter an invalid assembly path ")
                && l.Contains(Path.Combine(folder, "AddInJrnCtls", "more", "gone.dll")));
        }
    }
}
