using System;
using System.IO;
using System.Text;

namespace Telmelia.BIM.Shared.Serialization.IO
{
    public sealed class DeserializationFileReader
    {
        private readonly IDeserializer _deserializer;

        public DeserializationFileReader(IDeserializer deserializer)
        {
            _deserializer = deserializer ?? throw new ArgumentNullException(nameof(deserializer));
        }

        public T ReadFromTextFile<T>(string filename)
        {
            if (filename == null) throw new ArgumentNullException(nameof(filename));

            return _deserializer.Deserialize<T>(File.ReadAllText(filename, Encoding.UTF8));
        }
    }
}
