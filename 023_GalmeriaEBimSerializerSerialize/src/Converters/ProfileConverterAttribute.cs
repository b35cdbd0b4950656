using System;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
using Galmeria.Common.Guard;
namespace Galmeria.EBimSerializer.Serialize.Converters;
/// <summary>
///Аттрибут для пометки конвертера профиля
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class ProfileConverterAttribute : Attribute
{
    /// <summary>
    /// Тип в десериализованной модели
    /// </summary>
    public Type ModelType { get; }

    /// <summary>
    /// Тип в сериализованной модели
    /// </summary>
    public Type SerializableType { get; }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="modelType">Тип в десериализованной модели</param>
    /// <param name="serializableType">Тип в сериализованной модели</param>
    public ProfileConverterAttribute(Type modelType, Type serializableType)
    {
        // A profile converter is looked up by these types, so neither may be null.
        Guard.ThrowIf.Argument.IsNull(modelType, nameof(modelType));
        Guard.ThrowIf.Argument.IsNull(serializableType, nameof(serializableType));

        // Stored once and read-only; the lookup tables key on these values.
        ModelType = modelType;
        SerializableType = serializableType;
    }
}
