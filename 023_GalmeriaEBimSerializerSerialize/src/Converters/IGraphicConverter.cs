using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
namespace Galmeria.EBimSerializer.Serialize.Converters;
/// <summary>
/// Интерфейс для всех конвертеров графики
/// </summary>
public interface IGraphicConverter<T1, T2> : IBaseGraphicConverter
where T1 : IEBimGraphic
where T2 : ISerializableGraphic
{
    /// <summary>
    /// Конвертация в десериализованную модель
    /// </summary>
    T1 ConvertTo(T2 source);

    /// <summary>
    /// Конвертация в сериализованную модель
    /// </summary>
    T2 ConvertFrom(T1 source);
}
