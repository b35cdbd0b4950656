using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using MiniExcelLibs;

namespace ZensaRix.VELTETEC.Logic.SDK.Docs.Excel
{
    /// <summary>
    /// Writes sheets of a workbook as the csv files that become family lookup tables.
    /// </summary>
    public static class ExcelToCsv
    {
        /// <summary>
        /// For each of <paramref name="sheetNames"/> the workbook holds, writes
        /// "&lt;workbook name&gt;_&lt;sheet name&gt;.csv" into <paramref name="csvDirectory"/>: one line a
        /// non-empty row, cells comma-separated, numbers invariant. Returns the files written.
        /// </summary>
        public static List<string> Create_SheetName_CsvFile(string xlsxPath, IEnumerable<string> sheetNames, string csvDirectory)
        {
            var workbookSheets = MiniExcel.GetSheetNames(xlsxPath);
            var workbookName = Path.GetFileNameWithoutExtension(xlsxPath);
            var result = new List<string>();
            Directory.CreateDirectory(csvDirectory);

            foreach (var sheetName in sheetNames.Where(workbookSheets.Contains))
            {
                var lines = new List<string>();
                foreach (IDictionary<string, object> row in MiniExcel.Query(xlsxPath, sheetName: sheetName))
                {
                    var cells = row.Values.Select(ToCsvCell).ToList();
                    while (cells.Count > 0 && cells[cells.Count - 1].Length == 0)
                        cells.RemoveAt(cells.Count - 1);
                    if (cells.Count > 0)
                        lines.Add(string.Join(",", cells));
                }

                var csvPath = Path.Combine(csvDirectory, $"{workbookName}_{sheetName}.csv");
                File.WriteAllLines(csvPath, lines, new UTF8Encoding(false));
                result.Add(csvPath);
            }
            return result;
        }

        private static string ToCsvCell(object value)
        {
            var text = value is IFormattable formattable
                ? formattable.ToString(null, CultureInfo.InvariantCulture)
                : value?.ToString() ?? string.Empty;
            return text.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
