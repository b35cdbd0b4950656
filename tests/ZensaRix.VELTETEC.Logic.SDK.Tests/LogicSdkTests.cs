using System.Collections.Generic;
using System.IO;
using MiniExcelLibs;
using Xunit;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Docs.Excel;

public class LogicSdkTests
{
    [Fact]
    public void UnitConverter_ConvertsBetweenInternalFeetAndMetricUnits()
    {
        Assert.Equal(304.8, UnitConverter.Convert(1, ConvertMode.FeetToMm), 6);
        Assert.Equal(1.0, UnitConverter.Convert(304.8, ConvertMode.MillimetersToInternal), 9);
        Assert.Equal(0.3048, UnitConverter.Convert(1), 9);
        Assert.Equal(0.61, UnitConverter.ConvertAndRound(2), 9);
    }

    [Fact]
    public void ExcelToCsv_WritesTheNamedSheetsAsLookupTables()
    {
        var dir = Path.Combine(Path.GetTempPath(), "veltetec-xlsx-" + Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        var xlsx = Path.Combine(dir, "KL_100.xlsx");
        var sheets = new Dictionary<string, object>
        {
            ["Name"] = new[] { new Dictionary<string, object> { ["A"] = "Size", ["B"] = 1.5 }, new Dictionary<string, object> { ["A"] = "Tray, wide", ["B"] = 2 } },
            ["Other"] = new[] { new Dictionary<string, object> { ["A"] = "x" } },
        };
        MiniExcel.SaveAs(xlsx, sheets, printHeader: false);

        var files = ExcelToCsv.Create_SheetName_CsvFile(xlsx, new List<string> { "Adsk_PartNr", "Name" }, Path.Combine(dir, "csv"));

        var csv = Assert.Single(files);
        Assert.Equal("KL_100_Name.csv", Path.GetFileName(csv));
        Assert.Equal(new[] { "Size,1.5", "\"Tray, wide\",2" }, File.ReadAllLines(csv));
    }
}
