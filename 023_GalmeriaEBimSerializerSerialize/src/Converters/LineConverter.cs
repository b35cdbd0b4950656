/*
 * Converts a line segment between model and serializable forms by converting its two end points,
 * rotation angles and color. No length or unit conversion is needed, because all of the geometry
 * lives in the points.
 */
using Galmeria.Geometry.Objects;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.Common.Guard;
namespace Galmeria.EBimSerializer.Serialize.Converters;
/// <summary>
/// Конвертер линии
/// </summary>
[GraphicConverter(typeof(EBimLine), typeof(SerializableLine))]
public sealed class LineConverter : IGraphicConverter<EBimLine, SerializableLine>
{
    /// <inheritdoc />
    public EBimLine ConvertTo(SerializableLine source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // Point roles are kept, so the serialized first point becomes the model first point;
        // swapping them would reverse the direction of the segment.
        return new(firstPoint: source.FirstPoint.ToPosition(),
            secondPoint: source.SecondPoint.ToPosition(),
            rotationAngles: source.Angles.ToRotationAngles(),
            color: source.Color);
    }

    /// <inheritdoc />
    public SerializableLine ConvertFrom(EBimLine source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // Mirrors ConvertTo, with ToPoint undoing ToPosition for each end point.
        return new(firstPoint: source.FirstPoint.ToPoint(),
            secondPoint: source.SecondPoint.ToPoint(),
            angles: source.RotationAngles.ToSerializableAngles(),
            color: source.Color);
    }
}
