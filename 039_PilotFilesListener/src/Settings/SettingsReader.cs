/*
 * Loads and saves ListenerSettings as XML at the path given by SpecialDirectoryProvider. Read
 * returns null when the file does not exist. Save overwrites ChunkSize, creates the folder if
 * needed and replaces any existing file.
 */
using System.IO;
using System.Xml.Serialization;

namespace PilotFilesListener.Settings
{
    public static class SettingsReader
    {
        public static ListenerSettings Read()
        {
            var mySerializer = new XmlSerializer(typeof(ListenerSettings));

            if (File.Exists(SpecialDirectoryProvider.CadFarmConnectorSettingsFilename))
            {
                var myReader = new StreamReader(SpecialDirectoryProvider.CadFarmConnectorSettingsFilename);
                var result = (ListenerSettings)mySerializer.Deserialize(myReader);
                myReader.Close();
                return result;
            }

            return null;
        }

        public static void Save(ListenerSettings settings)
        {
            AddRules(settings);
            var mySerializer = new XmlSerializer(typeof(ListenerSettings));
            Directory.CreateDirectory(SpecialDirectoryProvider.CadFarmConnectorFolderPath);
            // File.Create truncates an existing file, so no old content is left after the new XML.
            using (var myWriter = File.Create(SpecialDirectoryProvider.CadFarmConnectorSettingsFilename))
            {
                mySerializer.Serialize(myWriter, settings);
                myWriter.Close();
            }
        }

        private static void AddRules(ListenerSettings settings)
        {
            // Any ChunkSize set by the caller is replaced with this fixed value on every save.
            settings.ChunkSize = 1048576;
        }
    }
}
