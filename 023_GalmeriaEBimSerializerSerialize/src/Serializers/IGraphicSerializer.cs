using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
namespace Galmeria.EBimSerializer.Serialize.Serializers;
/// <summary>
/// Интерфейс для графика сериалайзера
/// </summary>
public interface IGraphicSerializer
{
    /// <summary>
    /// Сериализация
    /// </summary>
    ISerializableGraphic Serialize(IEBimGraphic graphic);

    /// <summary>
    /// Десериализация
    /// </summary>
    IEBimGraphic Deserialize(ISerializableGraphic serializableGraphic);
}
