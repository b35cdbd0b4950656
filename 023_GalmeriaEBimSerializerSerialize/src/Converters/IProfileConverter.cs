using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
namespace Galmeria.EBimSerializer.Serialize.Converters;

/// <summary>
/// Интерфейс для всех конвертеров профилей
/// </summary>
public interface IProfileConverter<T1, T2> : IBaseProfileConverter
where T1 : IEBimProfile
where T2 : ISerializableProfile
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
