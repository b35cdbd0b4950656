/*
 * Loads and saves one settings object of type T as a text file. The factory derives the file path
 * from the type name and wires up JSON serializers. The manager keeps the current object, replaces
 * it on read and writes it back on save.
 */
using System;
using System.IO;
using Telmelia.BIM.Shared.Serialization;
using Telmelia.BIM.Shared.Serialization.IO;
using Telmelia.BIM.Shared.Serialization.Json;

namespace Telmelia.BIM.SAB.Settings
{
    public static class SettingsManagerFactory
    {
        public static SettingsManager<T> CreateDefault<T>(string settingsDirectory) where T : ISettings<T>, new()
        {
            if (settingsDirectory == null)
            {
                throw new ArgumentNullException(nameof(settingsDirectory));
            }

            // The directory must already exist when the manager is created, because nothing here
            // creates it.
            if (!Directory.Exists(settingsDirectory))
            {
                throw new DirectoryNotFoundException($"Directory '{settingsDirectory}' not found.");
            }

            // For T = UserSettings, the file is "UserSettings.json" inside the given directory.
            string filename = typeof(T).Name + ".json";
            string settingsPath = Path.Combine(settingsDirectory, filename);

            var serializer = new JsonSerializer();
            var deserializer = new JsonDeserializer();

            return new SettingsManager<T>(serializer, deserializer, settingsPath);
        }
    }

    public sealed class SettingsManager<T> where T : ISettings<T>, new()
    {
        /// <summary>
        /// Starts as a default T, so callers see default values when no file exists and TryRead
        /// returns false.
        /// </summary>
        public T Settings { get; private set; } = new T();

        private readonly ISerializer _serializer;
        private readonly IDeserializer _deserializer;
        private readonly string _filename;

        public SettingsManager(ISerializer serializer, IDeserializer deserializer, string filename)
        {
            _serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
            _deserializer = deserializer ?? throw new ArgumentNullException(nameof(deserializer));
            _filename = filename ?? throw new ArgumentNullException(nameof(filename));
        }

        public bool TryRead()
        {
            var reader = new DeserializationFileReader(_deserializer);

            if (File.Exists(_filename))
            {
                // Assigns the object returned by the reader, so references taken to the old
                // Settings before this call do not see the loaded values; exceptions from reading
                // are not caught here.
                Settings = reader.ReadFromTextFile<T>(_filename);
                return true;
            }

            return false;
        }

        public void Write()
        {
            var writer = new SerializationFileWriter(_serializer);
            writer.WriteToTextFile(_filename, Settings);
        }
    }
}
