using System;
using Newtonsoft.Json;

namespace Telmelia.BIM.Shared.Serialization.Json
{
    /// <summary>
    /// Reads JSON into a new T. Get-only object and collection properties are filled in place;
    /// names missing from the text keep the values T's constructor gave them.
    /// </summary>
    public sealed class JsonDeserializer : IDeserializer
    {
        public T Deserialize<T>(string text)
        {
            if (text == null) throw new ArgumentNullException(nameof(text));

            return JsonConvert.DeserializeObject<T>(text);
        }
    }
}
