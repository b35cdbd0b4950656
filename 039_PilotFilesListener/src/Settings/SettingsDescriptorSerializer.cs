/*
 * Turns CommonSettings and ConverterGlobalSettingsDescriptor objects into XML strings and back,
 * using XmlSerializer over an in-memory stream. Serializing decodes the stream's bytes as UTF-8,
 * and deserializing encodes the string with UTF-8 again, so output from Serialize reads back
 * unchanged. A new serializer is built on every call, and no state is kept between calls.
 */
using Ascon.Pilot.BimConverters.Core;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace PilotFilesListener.Settings
{
    class SettingsDescriptorSerializer
    {
        public string Serialize(CommonSettings settings)
        {
            var serializer = new XmlSerializer(typeof(CommonSettings));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, settings);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public CommonSettings DeserializeCommon(string source)
        {
            var serializer = new XmlSerializer(typeof(CommonSettings));
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(source)))
            {
                return (CommonSettings)serializer.Deserialize(stream);
            }
        }

        public string Serialize(ConverterGlobalSettingsDescriptor settings)
        {
            var serializer = new XmlSerializer(typeof(ConverterGlobalSettingsDescriptor));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, settings);
                // InitGlobalSettings compares this string character for character with the stored
                // attribute to decide whether to rewrite it.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public ConverterGlobalSettingsDescriptor DeserializeConverterSettings(string source)
        {
            var serializer = new XmlSerializer(typeof(ConverterGlobalSettingsDescriptor));
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(source)))
            {
                return (ConverterGlobalSettingsDescriptor)serializer.Deserialize(stream);
            }
        }
    }
}
