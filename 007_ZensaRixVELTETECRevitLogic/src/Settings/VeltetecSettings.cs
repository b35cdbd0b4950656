/*
 * Stores user settings as JSON in the file at AppPaths.Settings. Load returns defaults when that
 * file is absent and otherwise deserializes it. The static Save reloads the file, lets the caller
 * change the loaded copy, and writes only when the serialized text differs. The instance Save
 * always overwrites the file with this object.
 */
using System;
using System.IO;
using ZensaRix.VELTETEC.Logic.SDK;
using Newtonsoft.Json;

namespace ZensaRix.VELTETEC.Revit.Logic.Settings
{
    public class VeltetecSettings
    {
        private static readonly string SettingPath = AppPaths.Settings;

        private VeltetecSettings() { }

        public double Offset { get; set; }

        /// <summary>
        /// The default is 4000 converted with ConvertMode.MetricToInch, and it applies only when
        /// the setting is missing from the file.
        /// </summary>
        public double CeilingHeightDefault { get; set; } = UnitConverter.Convert(4000, ConvertMode.MetricToInch);

        public GroupingMode GroupingMode { get; set; } = GroupingMode.Groups;

        public bool IsMultipleOfPackingCableTrays { get; set; }
        public bool IsMultipleOfPackingParts { get; set; }
        public bool IsMultipleOfPackingFasteners { get; set; }
        
        public bool IsMoveToBase { get; set; } = true;

        public CeilingHeightMode CeilingHeightMode { get; set; } = CeilingHeightMode.Default;

        public int ReserveCableTrays { get; set; }
        public int ReserveParts { get; set; }
        public int ReserveFasteners { get; set; }

        public static VeltetecSettings Load()
        {
            if (!File.Exists(SettingPath))
                return new VeltetecSettings();

            // Reading and writing both use Encoding.Default, so the stored text stays consistent
            // with itself.
            var data = File.ReadAllText(SettingPath, System.Text.Encoding.Default);
            return JsonConvert.DeserializeObject<VeltetecSettings>(data);
        }

        public static void Save(Action<VeltetecSettings> action)
        {
            var data = Load();
            // The caller's action must change the object it is given, since that reloaded copy is
            // the one that gets serialized.
            action.Invoke(data);
            var dataForSave = JsonConvert.SerializeObject(data);
            if (!File.Exists(SettingPath))
            {
                File.WriteAllText(SettingPath, dataForSave, System.Text.Encoding.Default);
                return;
            }

            // Comparing the old text with the new one skips the rewrite when nothing changed.
            var oldData = File.ReadAllText(SettingPath, System.Text.Encoding.Default);
            if (oldData!=dataForSave)
                File.WriteAllText(SettingPath, dataForSave, System.Text.Encoding.Default);
        }

        public void Save()
        {
            var dataForSave = JsonConvert.SerializeObject(this);
            // Overwrites any values saved elsewhere since this instance was loaded.
            File.WriteAllText(SettingPath, dataForSave, System.Text.Encoding.Default);
        }
    }
}
