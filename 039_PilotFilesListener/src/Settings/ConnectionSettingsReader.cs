using Ascon.Pilot.Common.Connection;
using System;
using System.IO;
using System.Xml.Serialization;

namespace PilotFilesListener.Settings
{
    public class ConnectionSettingsReader
    {
        public const string APP_NAME = "CadFarmApp";
        private const string SettingsName = "settings.xml";

        private static string GetSettingsPath()
        {
            return Path.Combine(GetCadFarmDirectory(), SettingsName);
        }

        /// <summary>
        /// Returns null when no settings file exists.
        /// </summary>
        public static ConnectionParams Read()
        {
            var ser = new XmlSerializer(typeof(ConnectionParams));

            var path = GetSettingsPath();
            if (File.Exists(path))
            {
                var reader = new StreamReader(path);
                var conn = (ConnectionParams)ser.Deserialize(reader);
                reader.Close();
                return conn;
            }
            return null;
        }

        /// <summary>
        /// Overwrites any existing file. GetCadFarmDirectory creates the directory first.
        /// </summary>
        public static void Save(ConnectionParams settings)
        {
            var ser = new XmlSerializer(typeof(ConnectionParams));

            using (var fs = File.Create(GetSettingsPath()))
            {
                ser.Serialize(fs, settings);
                fs.Close();
            }
        }

        /// <summary>
        /// This is the same folder as SpecialDirectoryProvider.CadFarmConnectorFolderPath. It is
        /// created on every lookup if missing, so Read and Save never hit a missing directory.
        /// </summary>
        private static string GetCadFarmDirectory()
        {
            var sprDir = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "ASCON",
                APP_NAME);

            if (!Directory.Exists(sprDir))
            {
                Directory.CreateDirectory(sprDir);
            }

            return sprDir;
        }
    }
}
