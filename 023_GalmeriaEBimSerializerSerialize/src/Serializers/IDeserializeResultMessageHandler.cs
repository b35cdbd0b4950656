using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.RBimExchangerCommon.Serializer;

namespace Galmeria.EBimSerializer.Serialize.Serializers;

/// <summary>
/// Интерфейс для обработки сообщения при завершении десериализации
/// </summary>
public interface IDeserializeResultMessageHandler
{
    /// <summary>
    /// Отправить сообщение
    /// </summary>
    void ShowMessage(DeserializeVersionModelResult<SerializableModel> result);
}
