namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;

/// <summary>
/// Common type of the profiles as they are written to JSON; the concrete type is written beside
/// each one so it can be read back.
/// </summary>
public interface ISerializableProfile
{
}
