using System;
using System.IO;
using System.Text;

namespace Telmelia.BIM.Shared.Serialization.IO
{
    public sealed class SerializationFileWriter
    {
        private readonly ISerializer _serializer;

        public SerializationFileWriter(ISerializer serializer)
        {
            _serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
        }

        /// <summary>
        /// Replaces the file with the serialized value (UTF-8).
        /// </summary>
        public void WriteToTextFile<T>(string filename, T value)
        {
            if (filename == null) throw new ArgumentNullException(nameof(filename));

            File.WriteAllText(filename, _serializer.Serialize(value), Encoding.UTF8);
        }
    }
}
