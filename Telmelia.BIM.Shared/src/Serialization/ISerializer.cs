namespace Telmelia.BIM.Shared.Serialization
{
    /// <summary>
    /// Turns an object into text.
    /// </summary>
    public interface ISerializer
    {
        string Serialize<T>(T value);
    }
}
