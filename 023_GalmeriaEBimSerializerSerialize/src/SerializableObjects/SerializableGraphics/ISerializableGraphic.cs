namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;

/// <summary>
/// Common type of the graphics as they are written to JSON; the concrete type is written beside
/// each one so it can be read back.
/// </summary>
public interface ISerializableGraphic
{
}
