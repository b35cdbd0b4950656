// Stands in for the CAD host's family lookup tables (Autodesk.Revit.DB: FamilySizeTableManager,
// FamilySizeTable, FamilySizeTableColumn, FamilySizeTableErrorInfo) that the cable-tray suite reads and
// imports: a family's manager keeps the tables imported from CSV files (a header row of
// "name##type##unit" cells, then one row per size, cells separated by ',' or ';').
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class FamilySizeTableManager
    {
        private static readonly Dictionary<Document, Dictionary<int, FamilySizeTableManager>> Managers = new Dictionary<Document, Dictionary<int, FamilySizeTableManager>>();
        private readonly Dictionary<string, FamilySizeTable> _tables = new Dictionary<string, FamilySizeTable>();

        private FamilySizeTableManager()
        {
        }

        /// <summary> The family's manager, or null while the family has none. </summary>
        public static FamilySizeTableManager GetFamilySizeTableManager(Document document, ElementId familyId)
            => document != null && familyId != null && Managers.TryGetValue(document, out var managers) && managers.TryGetValue(familyId.IntegerValue, out var manager) ? manager : null;

        /// <summary> Gives the family a manager; true when it has one afterwards. </summary>
        public static bool CreateFamilySizeTableManager(Document document, ElementId familyId)
        {
            if (document == null || familyId == null) return false;
            if (!Managers.TryGetValue(document, out var managers))
                Managers[document] = managers = new Dictionary<int, FamilySizeTableManager>();
            if (!managers.ContainsKey(familyId.IntegerValue))
                managers[familyId.IntegerValue] = new FamilySizeTableManager();
            return true;
        }

        public IList<string> GetAllSizeTableNames() => _tables.Keys.ToList();

        public FamilySizeTable GetSizeTable(string tableName) => _tables.TryGetValue(tableName ?? string.Empty, out var table) ? table : null;

        /// <summary> Removes the table; the removed table is no longer valid. </summary>
        public bool RemoveSizeTable(string tableName)
        {
            if (!_tables.TryGetValue(tableName ?? string.Empty, out var table)) return false;
            table.IsValidObject = false;
            return _tables.Remove(tableName);
        }

        /// <summary>
        /// Reads the CSV file into the table named after the file, replacing a table of that name.
        /// A missing or empty file is not imported and sets the error.
        /// </summary>
        public bool ImportSizeTable(Document document, string filePath, FamilySizeTableErrorInfo errorInfo)
        {
            if (!File.Exists(filePath))
                return errorInfo.setError(FamilySizeTableErrorType.InvalidFile);
            var lines = File.ReadAllLines(filePath).Where(line => !string.IsNullOrWhiteSpace(line)).ToList();
            if (lines.Count == 0)
                return errorInfo.setError(FamilySizeTableErrorType.InvalidFile);
            var separator = lines[0].Contains(';') ? ';' : ',';
            var rows = lines.Select(line => line.Split(separator).Select(cell => cell.Trim().Trim('"')).ToArray()).ToList();
            var name = Path.GetFileNameWithoutExtension(filePath);
            if (_tables.TryGetValue(name, out var replaced)) replaced.IsValidObject = false;
            _tables[name] = new FamilySizeTable(rows[0].Select(header => header.Split(new[] { "##" }, StringSplitOptions.None)[0]).ToArray(), rows.Skip(1).ToList());
            return true;
        }
    }

    public partial class FamilySizeTable
    {
        private readonly string[] _headers;
        private readonly List<string[]> _rows;

        internal FamilySizeTable(string[] headers, List<string[]> rows)
        {
            _headers = headers;
            _rows = rows;
        }

        /// <summary> False once the table was removed from its family or replaced by a new import. </summary>
        public bool IsValidObject { get; internal set; } = true;

        public int NumberOfColumns => _headers.Length;

        public int NumberOfRows => _rows.Count;

        public FamilySizeTableColumn GetColumnHeader(int columnIndex) => new FamilySizeTableColumn(_headers[columnIndex]);

        /// <summary> The cell's text; an empty string where the row is shorter than the header. </summary>
        public string AsValueString(int row, int column)
            => column < _rows[row].Length ? _rows[row][column] : string.Empty;
    }

    public partial class FamilySizeTableColumn
    {
        internal FamilySizeTableColumn(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public partial class FamilySizeTableErrorInfo
    {
        public FamilySizeTableErrorInfo()
        {
        }
        public FamilySizeTableErrorType FamilySizeTableErrorType { get; private set; }


        internal bool setError(FamilySizeTableErrorType errorType)
        {
            FamilySizeTableErrorType = errorType;
            return false;
        }
    }
}
