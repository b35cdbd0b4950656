using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Families;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Logic
{
    /// <summary>
    /// The family work behind the window: its lookup tables (Data_Id, Data_PartNr, Data_Type,
    /// Data_Name), its types and parameters, importing a product's tables and the size_lookup
    /// formulas that read them.
    /// </summary>
    public static class ContextUtils
    {
        private const string TablePrefix = "Data_";

        /// <summary>Identity parameter filled from each table by a size_lookup formula.</summary>
        private static readonly Dictionary<string, Guid> TableParameters = new Dictionary<string, Guid>
        {
            [TablePrefix + "Name"] = Guids.Adsk_Name,
            [TablePrefix + "Type"] = Guids.Adsk_Type,
            [TablePrefix + "PartNr"] = Guids.Adsk_PartNr
        };

        public static List<DataTable> GetDataTables(Family family)
        {
            var result = new List<DataTable>();
            var manager = FamilySizeTableManager.GetFamilySizeTableManager(family.Document, family.Id);
            if (manager == null) return result;
            foreach (var name in manager.GetAllSizeTableNames())
            {
                var sizeTable = manager.GetSizeTable(name);
                var dataTable = new DataTable(name);
                for (var column = 0; column < sizeTable.NumberOfColumns; column++)
                {
                    var header = sizeTable.GetColumnHeader(column).Name ?? string.Empty;
                    dataTable.Columns.Add(dataTable.Columns.Contains(header) || header.Length == 0 ? $"{header}#{column}" : header);
                }

                for (var row = 0; row < sizeTable.NumberOfRows; row++)
                    dataTable.Rows.Add(Enumerable.Range(0, sizeTable.NumberOfColumns).Select(column => (object)sizeTable.AsValueString(row, column)).ToArray());
                result.Add(dataTable);
            }

            return result;
        }

        public static FamilySymbol GetFirstSymbol(Family family)
            => family.GetFamilySymbols().OfType<FamilySymbol>().FirstOrDefault();

        /// <summary>The part numbers of the family's types, blanks left out.</summary>
        public static string[] GetPartNrs(Family family)
            => family.GetFamilySymbols().OfType<FamilySymbol>()
                .Select(symbol => symbol.get_Parameter(Guids.Adsk_PartNr)?.AsString())
                .Where(partNr => !string.IsNullOrWhiteSpace(partNr))
                .ToArray();

        public static List<ParameterProxy> GetParameters(Family family)
        {
            var familyDocument = family.Document.EditFamily(family);
            try
            {
                return familyDocument.FamilyManager.Parameters.OfType<FamilyParameter>()
                    .Select(parameter => new ParameterProxy(parameter.Definition.Name, parameter.Formula))
                    .OrderBy(parameter => parameter.Name)
                    .ToList();
            }
            finally
            {
                familyDocument.Close(false);
            }
        }

        /// <summary>Removes the tables that are not the product's Data_ tables.</summary>
        public static void DeleteOldTables(Family family)
        {
            var document = family.Document;
            var manager = FamilySizeTableManager.GetFamilySizeTableManager(document, family.Id);
            var oldTables = manager?.GetAllSizeTableNames().Where(name => !name.StartsWith(TablePrefix)).ToList();
            if (oldTables == null || oldTables.Count == 0) return;
            document.Transaction(() => oldTables.ForEach(name => manager.RemoveSizeTable(name)), nameof(DeleteOldTables));
        }

        /// <summary>
        /// Imports the product's tables into the family; false when any of them fails.
        /// </summary>
        public static bool TryImportTables(Family family, Csv csv)
        {
            var document = family.Document;
            var tables = new Dictionary<string, string>
            {
                [TablePrefix + "Id"] = csv.Id,
                [TablePrefix + "PartNr"] = csv.PartNr,
                [TablePrefix + "Type"] = csv.Type,
                [TablePrefix + "Name"] = csv.Name
            }.Where(table => !string.IsNullOrWhiteSpace(table.Value)).ToList();
            var folder = Path.Combine(AppPaths.TemporaryFiles, "LookupTables");
            Directory.CreateDirectory(folder);

            var imported = true;
            document.Transaction(() =>
            {
                if (FamilySizeTableManager.GetFamilySizeTableManager(document, family.Id) == null)
                    FamilySizeTableManager.CreateFamilySizeTableManager(document, family.Id);
                var manager = FamilySizeTableManager.GetFamilySizeTableManager(document, family.Id);
                foreach (var table in tables)
                {
                    var path = Path.Combine(folder, table.Key + ".csv");
                    File.WriteAllText(path, table.Value);
                    var errorInfo = new FamilySizeTableErrorInfo();
                    if (!manager.ImportSizeTable(document, path, errorInfo))
                    {
                        Logger.Warn($"{family.Name}: {table.Key} not imported ({errorInfo.FamilySizeTableErrorType})");
                        imported = false;
                    }
                }
            }, nameof(TryImportTables));
            return imported;
        }

        /// <summary>
        /// Sets the identity parameters to look up their table by the family parameters named in
        /// the table's headers, then loads the family back into the project.
        /// </summary>
        public static void SetFormulas(Family family, FamilyProxy familyProxy)
        {
            var document = family.Document;
            var familyDocument = document.EditFamily(family);
            try
            {
                var familyManager = familyDocument.FamilyManager;
                var names = familyManager.Parameters.OfType<FamilyParameter>().Select(parameter => parameter.Definition.Name).ToList();
                familyDocument.Transaction(() =>
                {
                    foreach (var table in familyProxy.LookupTables.Where(table => TableParameters.ContainsKey(table.TableName)))
                    {
                        var parameter = familyManager.get_Parameter(TableParameters[table.TableName]);
                        if (parameter == null) continue;
                        var keys = table.Columns.Cast<DataColumn>().Skip(1).Select(column => column.ColumnName).Where(names.Contains).ToList();
                        if (keys.Count == 0) continue;
                        familyManager.SetFormula(parameter, $"size_lookup(\"{table.TableName}\", \"\", \"---\", {string.Join(", ", keys.Select(key => $"[{key}]"))})");
                    }
                }, nameof(SetFormulas));
                familyDocument.LoadFamily(document, new FamilyLoadOptions());
            }
            finally
            {
                familyDocument.Close(false);
            }
        }

        /// <summary>
        /// Opens the family for editing in its own window, from a copy in the temporary folder.
        /// </summary>
        public static void OpenAndActivateFamily(Family family)
        {
            var document = family.Document;
            var familyDocument = document.EditFamily(family);
            Directory.CreateDirectory(AppPaths.TemporaryFiles);
            var path = Path.Combine(AppPaths.TemporaryFiles, family.Name + ".rfa");
            familyDocument.SaveAs(path, new SaveAsOptions { OverwriteExistingFile = true });
            familyDocument.Close(false);
            new UIApplication(document.Application).OpenAndActivateDocument(path);
        }
    }
}
