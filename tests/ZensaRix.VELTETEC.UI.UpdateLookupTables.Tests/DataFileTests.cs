using System.IO;
using Xunit;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Tests
{
    public class DataFileTests
    {
        [Fact]
        public void TheProductDataFileIsReadAndNoFileGivesNoProducts()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(path, "{\"Version\":\"3.0\",\"Csv\":[{\"Key\":\"КПС\",\"Id\":\";Id\\nA;1\",\"Tags\":[\"M\"]}]}");
            try
            {
                CsvData data = CsvFileEditor.Read(path);

                Assert.Equal("3.0", data.Version);
                Assert.Equal("КПС", Assert.Single(data.Csv).Key);
                Assert.Equal(new[] { "M" }, data.Csv[0].Tags);
            }
            finally
            {
                File.Delete(path);
            }

            Assert.Empty(CsvFileEditor.Read(path).Csv);
        }
    }
}
