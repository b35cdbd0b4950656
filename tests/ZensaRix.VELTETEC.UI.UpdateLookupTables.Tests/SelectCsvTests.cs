using System.Data;
using System.Linq;
using Xunit;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.ViewModels;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Tests
{
    public class SelectCsvTests
    {
        private static readonly Csv Ladder = new Csv
        {
            Key = "CD-AB1",
            Id = ";Id##other##\nW100;1001\nW200;1002\n",
            PartNr = ";PartNr##other##;Note\n\"W200\";P-2;x\nW100;P-1;y\n",
        };

        private static readonly Csv Tray = new Csv { Key = "AB-12" };

        [Fact]
        public void PickingAProductShowsItsTablesJoinedByRow()
        {
            var viewModel = new SelectCsvViewModel("Family", new[] { Ladder, Tray }, Ladder);

            DataTable table = viewModel.DataTable;
            Assert.Equal(new[] { "Key", "Id", "PartNr", "Note" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "W100", "1001", "P-1", "y" }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "W200", "1002", "P-2", "x" }, table.Rows[1].ItemArray);
        }

        [Theory]
        [InlineData("ab cd", new[] { "CD-AB1" })]
        [InlineData("a", new[] { "CD-AB1", "AB-12" })]
        public void FilterNeedsEveryWordInTheKeyFromTwoLettersOn(string filter, string[] keys)
        {
            var viewModel = new SelectCsvViewModel("Family", new[] { Ladder, Tray }, null) { FilterText = filter };

            Assert.Equal(keys, viewModel.Csv.Select(csv => csv.Key));
            Assert.Null(viewModel.DataTable);
        }
    }
}
