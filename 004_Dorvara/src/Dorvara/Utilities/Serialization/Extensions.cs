using System.IO;
using System.Xml.Serialization;

namespace Dorvara.Utilities.Serialization
{
    /// <summary>
    /// Reads and writes an object as an XML file through XmlSerializer.
    /// </summary>
    public static class Extensions
    {
        public static T LoadXml<T>(string filePath)
        {
            using (var stream = File.OpenRead(filePath))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Replaces the file; a missing directory throws DirectoryNotFoundException.
        /// </summary>
        public static void SaveXml<T>(this T value, string filePath)
        {
            using (var stream = File.Create(filePath))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, value);
            }
        }
    }
}
