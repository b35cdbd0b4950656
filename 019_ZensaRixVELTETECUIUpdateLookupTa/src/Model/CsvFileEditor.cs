using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using ZensaRix.VELTETEC.Logic.SDK;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Model
{
    /// <summary>
    /// The product data file (JSON: version and the lookup tables of every product) and the
    /// user's choices of a product for a family, kept beside the suite's settings.
    /// </summary>
    public static class CsvFileEditor
    {
        public const string DataFileName = "VELTETEC.Data.json";

        private static string SettingsFolder => Path.GetDirectoryName(AppPaths.Settings) ?? string.Empty;

        private static string FamilyCsvFile => Path.Combine(SettingsFolder, "FamilyCsv.json");

        /// <summary>
        /// The data file beside the add-in's assembly or in the settings folder; null when neither has it.
        /// </summary>
        public static string FindDataFile()
        {
            foreach (var folder in new[] { Path.GetDirectoryName(typeof(CsvFileEditor).Assembly.Location), SettingsFolder })
            {
                var path = Path.Combine(folder ?? string.Empty, DataFileName);
                if (File.Exists(path)) return path;
            }

            return null;
        }

        /// <summary>
        /// Lets the user pick a data file; null when the pick is cancelled.
        /// </summary>
        public static string OpenDataFile()
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Filter = "VELTETEC data (*.json)|*.json", CheckFileExists = true };
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }

        /// <summary>
        /// The data file's content; no file gives no products.
        /// </summary>
        public static CsvData Read(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
                return new CsvData { Csv = Array.Empty<Csv>() };
            var csvData = JsonConvert.DeserializeObject<CsvData>(File.ReadAllText(path)) ?? new CsvData();
            csvData.Csv ??= Array.Empty<Csv>();
            return csvData;
        }

        /// <summary>
        /// Family name to product key, as the user chose them.
        /// </summary>
        public static Dictionary<string, string> ReadFamilyCsv()
            => File.Exists(FamilyCsvFile)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FamilyCsvFile)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();

        public static void WriteFamilyCsv(Dictionary<string, string> familyCsv)
        {
            File.WriteAllText(FamilyCsvFile, JsonConvert.SerializeObject(familyCsv, Formatting.Indented));
        }
    }
}
