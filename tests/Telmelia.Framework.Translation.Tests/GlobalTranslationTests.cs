using System;
using System.IO;
using System.Text;
using Xunit;

namespace Telmelia.Framework.Translation.Tests
{
    public class GlobalTranslationTests
    {
        private static StreamLanguageSource Source(string content) =>
            new StreamLanguageSource(new MemoryStream(Encoding.UTF8.GetBytes(content)));

        [Fact]
        public void Tx_TakesThePreferredSource_AndFillsPlaceholders()
        {
            GlobalTranslation.GetInstance(Source("\"A #1 B #10\" = \"x #10 y #1\";"), Source("\"A #1 B #10\" = \"other\";\n\"Ok\" = \"OK\";"));

            Assert.Equal("x j y a", GlobalTranslation.Instance.Tx("A #1 B #10", 1, 2, "a", "b", "c", "d", "e", "f", "g", "h", "i", "j"));
            Assert.Equal("OK", GlobalTranslation.Instance.Tx("Ok"));
            Assert.Equal("Unbekannt", GlobalTranslation.Instance.Tx("Unbekannt", 1000, 99));
        }

        [Fact]
        public void Reader_RejectsBrokenEntries()
        {
            Assert.Throws<FormatException>(() => Source("\"Ok\" = \"OK\""));
            Assert.Throws<FormatException>(() => Source("\"Ok\" \"OK\";"));
            Assert.Throws<FormatException>(() => Source("\"Ok\" = \"OK;"));
            Assert.Throws<FormatException>(() => Source("/* open"));
        }
    }
}
