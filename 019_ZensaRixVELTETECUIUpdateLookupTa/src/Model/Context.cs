/*
 * Builds an in-memory view of the Revit document's families whose first symbol's manufacturer is
 * "veltetec", pairs each with a CSV lookup-table source, and tracks whether the family's tables
 * already match it. The constructor loads saved name-to-key choices, sorts the CSVs, collects the
 * families and wraps those with part numbers as FamilyProxy objects. It then resolves each proxy's
 * CSV from a saved choice or through FamilySearcher. Change detection compares XORed hashes of
 * four named tables with hashes of the CSV text. UpdateData imports tables, sets formulas and
 * deletes old tables, and WriteFamilyCsv saves manual CSV choices.
 */
using Autodesk.Revit.DB;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Async;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Logic;

using System.Data;
using System.Linq;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Model
{
    public class Context
    {
        private readonly Document _document;
        private readonly FamilySearcher _familySearcher;
        /// <summary>
        /// Family name to CSV key, read from and written back to the file by CsvFileEditor;
        /// WriteFamilyCsv keeps an entry only when it differs from the searcher's pick.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, string> _familyCsv;

        public Context(Document document, Csv[] csv)
        {
            _document = document;
            _familySearcher = new FamilySearcher(this);

            _familyCsv = CsvFileEditor.ReadFamilyCsv();

            Csv = csv.OrderBy(x => x.Key).ToArray();
            // Must run before the projection below, which reads Families.
            UpdateFamilies();

            // Families with no part numbers get no proxy; Model is null when the family has no
            // first symbol.
            FamilyProxies = Families.Select(
                family => new FamilyProxy(family.Id.IntegerValue, family.Name)
                {
                    LookupTables = ContextUtils.GetDataTables(family),
                    Model = ContextUtils.GetFirstSymbol(family)?.get_Parameter(BuiltInParameter.ALL_MODEL_MODEL).AsString(),
                    PartNrs = ContextUtils.GetPartNrs(family)
                }).Where(x => x.PartNrs.Any()).ToArray();

            foreach (var familyProxy in FamilyProxies)
            {
                // A saved key wins over the searcher, but if it names no CSV in Csv the proxy is
                // skipped rather than searched.
                var csvKey = _familyCsv.TryGetValue(familyProxy.Name, out var key) && key != null ? GetCsv(key) : GetCsv(familyProxy);
                if (csvKey == null)
                {
                    continue;
                }

                familyProxy.CsvKey   = csvKey.Key;
                familyProxy.IsUpdated = !HasChanges(familyProxy, csvKey);
            }
        }

        public Csv[] Csv { get; set; }

        public Family[] Families { get; set; }

        public FamilyProxy[] FamilyProxies { get; }

        public Family GetFamily(FamilyProxy familyProxy)
        {
            return GetFamily(familyProxy.Id) ?? GetFamily(familyProxy.Name);
        }

        public Family GetFamily(int id)
        {
            // Each call scans all families in the document again.
            var collector = new FilteredElementCollector(_document).OfClass(typeof(Family)).OfType<Family>();
            return collector.FirstOrDefault(x => x.Id.IntegerValue == id);
        }

        public Family GetFamily(string name)
        {
            var collector = new FilteredElementCollector(_document).OfClass(typeof(Family)).OfType<Family>();
            return collector.FirstOrDefault(x => x.Name == name);
        }

        public Csv GetCsv(string csvKey)
        {
            return Csv.FirstOrDefault(x => x.Key == csvKey);
        }

        public Csv GetCsv(FamilyProxy familyProxy)
        {
            return _familySearcher.GetCsv(familyProxy);
        }

        private bool HasChanges(FamilyProxy familyProxy, Csv csv)
        {
            var familyHash = HashCode(familyProxy);
            // A zero hash, as when none of the four tables exists, is treated as changed.
            if (familyHash == 0) return true;

            var hashCodes = HashCodes(csv);
            // Up to date when the family hash equals any allowed combination; a family with only
            // Data_Id and Data_Name hashes to h(Id)^h(Name), matching id ^ name.
            return hashCodes.All(x => x != familyHash);
        }

        private static int HashCode(FamilyProxy familyProxy)
        {
            return HashCode(familyProxy.LookupTables.FirstOrDefault(x => x.TableName == "Data_Id")) ^
                   HashCode(familyProxy.LookupTables.FirstOrDefault(x => x.TableName == "Data_PartNr")) ^
                   HashCode(familyProxy.LookupTables.FirstOrDefault(x => x.TableName == "Data_Type")) ^
                   HashCode(familyProxy.LookupTables.FirstOrDefault(x => x.TableName == "Data_Name"));
        }

        private static int HashCode(DataTable dataTable)
        {
            // A missing table adds 0, so it drops out of the XOR.
            if (dataTable == null) return 0;

            var columns = new DataColumn[dataTable.Columns.Count];
            dataTable.Columns.CopyTo(columns, 0);

            // The header leaves out the first column name, so columns "", "A", "B" give "A;B"; row
            // cells that are not strings are dropped by OfType.
            var csv = string.Join(";", columns.Skip(1).Select(x => x.ColumnName)) + "\n";
            csv = dataTable.Rows.Cast<DataRow>().Aggregate(
                csv, (current, dataRow) => current + string.Join(";", dataRow.ItemArray.OfType<string>()) + "\n");

            // Removing the last newline makes the text comparable with ModifyCsvTable, which joins
            // lines without a trailing one.
            return csv.TrimEnd('\n').GetHashCode();
        }

        private int HashCode(Csv csv)
        {
            return ModifyCsvTable(csv.Id).GetHashCode() ^
                   ModifyCsvTable(csv.PartNr).GetHashCode() ^
                   ModifyCsvTable(csv.Type).GetHashCode() ^
                   ModifyCsvTable(csv.Name).GetHashCode();
        }

        private System.Collections.Generic.IEnumerable<int> HashCodes(Csv csv)
        {
            var id = ModifyCsvTable(csv.Id).GetHashCode();
            var partNr = ModifyCsvTable(csv.PartNr).GetHashCode();
            var type = ModifyCsvTable(csv.Type).GetHashCode();
            var name = ModifyCsvTable(csv.Name).GetHashCode();

            var idType = id ^ type;
            var idPartNr = id ^ partNr;
            var idPartNrType = idPartNr ^ type;

            // All eight combinations include id, with each subset of PartNr, Type and Name XORed
            // onto it.
            int[] hashCodes = { id, idType, idPartNr, id ^ name, idType ^ name, idPartNr ^ name, idPartNrType, idPartNrType ^ name };
            return hashCodes.Where(x => x != 0);
        }

        private string ModifyCsvTable(string csvTable)
        {
            // Blank lines are removed, so the header is the first non-blank line.
            var rows   = csvTable.Split('\n').Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            var headerRow = rows.FirstOrDefault();

            var headers    = headerRow?.Replace('/', '-').Split(';') ?? System.Array.Empty<string>();
            // Each header cell keeps its first non-blank segment before a '#', so
            // "Width##LENGTH##MILLIMETERS" becomes "Width"; empty cells are dropped.
            var modifiedHeaders = string.Join(";", headers.Select(header => header.Split('#').FirstOrDefault(x => !string.IsNullOrWhiteSpace(x))).Where(x => !string.IsNullOrWhiteSpace(x)));

            // Data rows are kept as they are apart from the removal of every double quote.
            return string.Join("\n", new[] { modifiedHeaders }.Concat(rows.Skip(1))).Replace("\"", "");
        }

        public void PullParameters(FamilyProxy familyProxy)
        {
            familyProxy.Parameters = ContextUtils.GetParameters(GetFamily(familyProxy));
        }

        public void UpdateData(FamilyProxy familyProxy)
        {
            var family = GetFamily(familyProxy);
            var csv    = GetCsv(familyProxy.CsvKey);

            Logger.Info(string.Empty);
            Logger.Info($"Family: {familyProxy.Name}");
            Logger.Info($"\t familyProxy.CsvKey: {familyProxy.CsvKey}");
            Logger.Info($"\t csv: {csv?.Key}");

            // Without a CSV, only families whose names contain the listed markers have their old
            // tables deleted.
            if (csv == null)
            {
                var name = familyProxy.Name;
                if((name.Contains("UC") && name.Contains("НПК") && (name.Contains("ЗСЛ") || name.Contains("СЛ"))) || (name.Contains("UM") && name.Contains("ЗТР")))
                    ContextUtils.DeleteOldTables(family);

                return;
            }

            // If the import fails, formulas and table cleanup are skipped and IsUpdated keeps its
            // old value.
            if(!ContextUtils.TryImportTables(family, csv))
                return;

            // The tables are re-read so that the final hash check sees the imported ones.
            familyProxy.LookupTables = ContextUtils.GetDataTables(family);
            
            // The family is looked up again before each step, by id and then by name.
            family = GetFamily(familyProxy);
            ContextUtils.SetFormulas(family, familyProxy);
            
            family = GetFamily(familyProxy);
            ContextUtils.DeleteOldTables(family);

            familyProxy.IsUpdated = !HasChanges(familyProxy, csv);
        }

        private void UpdateFamilies()
        {
            var collector = new FilteredElementCollector(_document)
                .OfClass(typeof(Family))
                .OfType<Family>()
                .Where(family =>
                {
                    var symbol = ContextUtils.GetFirstSymbol(family);
                    var vendor = symbol?.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER)?.AsString();
                    // Case-insensitive; families with no symbol or no manufacturer value are left
                    // out.
                    return string.Equals(vendor, "veltetec", System.StringComparison.InvariantCultureIgnoreCase);
                });

            Families = collector.OrderBy(x => x.Name).ToArray();
        }

        /// <summary>
        /// The task is not awaited, so this returns before the family is opened.
        /// </summary>
        public void OpenFamily(FamilyProxy familyProxy) => RevitTask.RunAsync(() => ContextUtils.OpenAndActivateFamily(GetFamily(familyProxy)));

        public void WriteFamilyCsv(FamilyProxy familyProxy)
        {
            var csv = GetCsv(familyProxy);
            // If the searcher already picks the chosen key, the override is removed; otherwise it
            // is stored or replaced.
            if (csv?.Key != familyProxy.CsvKey)
            {
                if (_familyCsv.ContainsKey(familyProxy.Name))
                    _familyCsv[familyProxy.Name] = familyProxy.CsvKey;
                else
                    _familyCsv.Add(familyProxy.Name, familyProxy.CsvKey);
            }
            else
            {
                _familyCsv.Remove(familyProxy.Name);
            }

            // The whole map is written each time, not only the changed entry.
            CsvFileEditor.WriteFamilyCsv(_familyCsv);
        }
    }
}
