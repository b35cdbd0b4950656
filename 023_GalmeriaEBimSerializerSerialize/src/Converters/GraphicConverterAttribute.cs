using System;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.Common.Guard;
namespace Galmeria.EBimSerializer.Serialize.Converters;
/// <summary>
/// Аттрибут для пометки конвертера графики
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class GraphicConverterAttribute : Attribute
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
    public GraphicConverterAttribute(Type modelType, Type serializableType)
    {
        // Both types are required, because the attribute's only purpose is to pair a model type
        // with its storable counterpart.
        Guard.ThrowIf.Argument.IsNull(modelType, nameof(modelType));
        Guard.ThrowIf.Argument.IsNull(serializableType, nameof(serializableType));

        // Both values are fixed at construction and exposed read-only, so a converter's pairing
        // cannot change at runtime.
        ModelType = modelType;
        SerializableType = serializableType;
    }
}
