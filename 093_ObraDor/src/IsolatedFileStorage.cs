using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;

namespace ObraDor
{
    /// <summary>
	/// Class that stores file locally
	/// </summary>
    public class IsolatedFileStorage : IPersistantStorage
    {
        private readonly string _filename;
        /// <summary>
        /// Static, so every instance in the process shares one lock, even with different filenames;
        /// it does not coordinate other processes.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
		/// Constructor
		/// </summary>
        /// <param name="filename">filename</param>
        public IsolatedFileStorage(string filename)
        {
            _filename = filename;
        }

        /// <summary>
		/// Sets an item
		/// </summary>
        /// <param name="key">item key</param>
        /// <param name="value">item value</param>
        public void SetItem(string key, string value)
        {
            lock (locker)
            {
                // Each write is a read-modify-write of the whole file inside the lock, so
                // concurrent setters in this process keep each other's keys.
                var dictionary = ReadFromDisk();

                dictionary[key] = value;

                WriteToDisk(dictionary);
            }
        }

        /// <summary>
        /// Gets an item
        /// </summary>
        /// <param name="key">item key</param>
        /// <returns>string value</returns>
        public string GetItem(string key)
        {
            lock (locker)
            {
                // An absent key throws KeyNotFoundException; a missing file or malformed JSON reads
                // as empty, so it throws too.
                return ReadFromDisk()[key];
            }
        }

        /// <summary>
        /// Removes an item from storage
        /// </summary>
        /// <param name="key">item key</param>
        public void RemoveItem(string key)
        {
            lock (locker)
            {
                var dictionary = ReadFromDisk();

                dictionary.Remove(key);

                WriteToDisk(dictionary);
            }
        }

        private IDictionary<string, string> ReadFromDisk()
        {
            // Write uses the same User and Assembly scope; the flag order does not matter, but
            // both sides must name the same flags.
            var storage = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);
            if (!storage.FileExists(_filename))
            {
                return new Dictionary<string, string>();
            }
            try
            {
                using (var stream = new IsolatedStorageFileStream(_filename, FileMode.Open, storage))
                using (var reader = new StreamReader(stream))
                {
                    var value = reader.ReadToEnd();
                    if (string.IsNullOrEmpty(value))
                    {
                        value = "{}";
                    }
                    // A file holding JSON null deserializes to null, hence the fallback.
                    return JsonConvert.DeserializeObject<IDictionary<string, string>>(value) ?? new Dictionary<string, string>();
                }
            }
            catch (JsonException)
            {
                // A missing file or malformed JSON yields an empty dictionary, so the next
                // write replaces the file; other read errors propagate.
                return new Dictionary<string, string>();
            }
        }

        private void WriteToDisk(IDictionary<string, string> value)
        {
            var storage = IsolatedStorageFile.GetStore(IsolatedStorageScope.Assembly | IsolatedStorageScope.User, null, null);

            // FileMode.Create truncates, so the dictionary written here becomes the entire file.
            using (var stream = new IsolatedStorageFileStream(_filename, FileMode.Create, storage))
            using (var writer = new StreamWriter(stream))
            {
                var v = JsonConvert.SerializeObject(value);
                writer.Write(v);
            }
        }
    }
}
