namespace Telmelia.BIM.Shared.Serialization
{
    /// <summary>
    /// Builds an object from text written by the matching ISerializer.
    /// </summary>
    public interface IDeserializer
    {
        T Deserialize<T>(string text);
    }
}
