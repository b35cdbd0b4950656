using Newtonsoft.Json;

namespace Telmelia.BIM.Shared.Serialization.Json
{
    /// <summary>
    /// Indented JSON; enums are written as numbers.
    /// </summary>
    public sealed class JsonSerializer : ISerializer
    {
        public string Serialize<T>(T value)
        {
            return JsonConvert.SerializeObject(value, Formatting.Indented);
        }
    }
}
