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
        /// Returns null when no settings file exists. The connection is the one kept in the
        /// listener's settings (SettingsReader), which share this file.
        /// </summary>
        public static ConnectionParams Read()
        {
            var ser = new XmlSerializer(typeof(ListenerSettings));

            var path = GetSettingsPath();
            if (File.Exists(path))
            {
                var reader = new StreamReader(path);
                var conn = ((ListenerSettings)ser.Deserialize(reader)).ConnectionParams;
                reader.Close();
                return conn;
            }
            return null;
        }

        /// <summary>
        /// Replaces the connection in the listener's settings and keeps their other values.
        /// </summary>
        public static void Save(ConnectionParams settings)
        {
            var listenerSettings = SettingsReader.Read() ?? new ListenerSettings();
            listenerSettings.ConnectionParams = settings;
            SettingsReader.Save(listenerSettings);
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
