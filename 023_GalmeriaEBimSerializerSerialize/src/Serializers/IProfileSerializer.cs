using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
namespace Galmeria.EBimSerializer.Serialize.Serializers;
/// <summary>
/// Интерфейс для профиля сериалайзера
/// </summary>
public interface IProfileSerializer
{
    /// <summary>
    /// Сериализация
    /// </summary>
    ISerializableProfile Serialize(IEBimProfile profile);

    /// <summary>
    /// Десериализация
    /// </summary>
    IEBimProfile Deserialize(ISerializableProfile serializableProfile);
}
