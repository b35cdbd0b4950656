using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiniExcelLibs;
using Xunit;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Logic.SDK.Docs.Excel;

public class LogicSdkTests
{
    [Fact]
    public void UnitConverter_ConvertsBetweenInternalFeetAndMetricUnits()
    {
        Assert.Equal(304.8, UnitConverter.Convert(1, ConvertMode.FeetToMm), 6);
        Assert.Equal(1.0, UnitConverter.Convert(304.8, ConvertMode.MillimetersToInternal), 9);
        Assert.Equal(0.3048, UnitConverter.Convert(1), 9);
        Assert.Equal(609.6, 2d.FeetToMm(), 6);
        Assert.Equal(0.61, UnitConverter.ConvertAndRound(2), 9);
        Assert.Equal(3.1, UnitConverter.ConvertAndRound(0.01017, ConvertMode.FeetToMm, null, 1), 9);
    }

    [Fact]
    public void StringExtension_ReadsNumbersOutOfTexts()
    {
        Assert.Equal(2019, "Autodesk Revit 2019".FirstInt());
        Assert.Equal(0, "no number".FirstInt());
        Assert.Equal(100.5, "B=100,5\tH=50".FirstDouble(','));
        Assert.Equal(50, "B=100,5\tH=50".GetParameterValue('H', ','));
        Assert.Equal(-12.5, "-12.5 mm".FirstDouble());
        Assert.Equal(200, "Size 100-200".LastInt());
        Assert.Equal(12, "Spec 3 v12".EndInt());
        Assert.Equal("Spec 3 v", "Spec 3 v12".TextWithoutEndInt());
        Assert.Equal(0, "Spec".EndInt());
        Assert.Equal("Sheet A1", "Sheet: A{1}".RemoveRevitProhibitedSymbols());
        Assert.Equal("2500", 2500d.ToStringInvariant(4));
        Assert.Equal("2.346", 2.3456.ToStringInvariant(4));
    }

    [Fact]
    public void AComparer_OrdersDigitRunsAsNumbers()
    {
        var names = new[] { "Tray 10", "tray 2", "Tray 1a", "Tray" }.OrderBy(n => n, new AComparer()).ToArray();

        Assert.Equal(new[] { "Tray", "Tray 1a", "tray 2", "Tray 10" }, names);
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
