using System.Data;
using System.Linq;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Model
{
    /// <summary>
    /// Lookup tables as text: a header row and rows of cells separated by ';', quotes stripped.
    /// </summary>
    public static class CsvUtils
    {
        /// <summary>
        /// Joins the tables by the key in their first column, in the order of the first table's
        /// rows: the first column is named keyColumn, then every other column of each table under
        /// its header's name before '#'. A key a table lacks leaves its cells empty.
        /// </summary>
        public static DataTable GetDataTable(string keyColumn, params string[] csvTables)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(keyColumn);
            foreach (var csvTable in csvTables.Where(x => !string.IsNullOrWhiteSpace(x)))
            {
                var rows = csvTable.Replace("\"", "").Split('\n')
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(x => x.TrimEnd('\r').Split(';'))
                    .ToArray();
                var firstColumn = dataTable.Columns.Count;
                foreach (var header in rows[0].Skip(1))
                {
                    var name = header.Split('#').FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)) ?? string.Empty;
                    var columnName = name;
                    for (var i = 2; dataTable.Columns.Contains(columnName); i++)
                        columnName = $"{name} ({i})";
                    dataTable.Columns.Add(columnName);
                }

                foreach (var cells in rows.Skip(1))
                {
                    var row = dataTable.Rows.Cast<DataRow>().FirstOrDefault(x => (string)x[0] == cells[0]);
                    if (row == null)
                    {
                        row = dataTable.NewRow();
                        row[0] = cells[0];
                        dataTable.Rows.Add(row);
                    }

                    for (var i = 1; i < cells.Length && firstColumn + i - 1 < dataTable.Columns.Count; i++)
                        row[firstColumn + i - 1] = cells[i];
                }
            }

            return dataTable;
        }
    }
}
