/*
 * Maps a cone between its model form and its serializable form in both directions. The three
 * lengths become plain meter numbers and are turned back into distances, while center and rotation
 * angles go through extension conversions and color passes as is.
 */
using Galmeria.Geometry.Objects;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.ValueObjects.Common;
using Galmeria.Common.Guard;
namespace Galmeria.EBimSerializer.Serialize.Converters;
/// <summary>
/// Конвертер конуса
/// </summary>
[GraphicConverter(typeof(EBimCone), typeof(SerializableCone))]
public sealed class ConeConverter : IGraphicConverter<EBimCone, SerializableCone>
{
    /// <inheritdoc />
    public EBimCone ConvertTo(SerializableCone source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // Each stored number is read as meters by Distance.FromM, so a serialized bottom radius of
        // 0.5 becomes a 0.5 m distance, and ConvertFrom turns it back into 0.5.
        return new(bottomRadius: Distance.FromM(source.BottomRadiusInMeters),
            topRadius: Distance.FromM(source.TopRadiusInMeters),
            height: Distance.FromM(source.HeightInMeters),
            center: source.Center.ToPosition(),
            rotationAngles: source.Angles.ToRotationAngles(),
            color: source.Color);
    }

    /// <inheritdoc />
    public SerializableCone ConvertFrom(EBimCone source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // GetValueInM().Value unwraps the meter reading into the plain number the serializable
        // cone stores, which keeps the round trip in one unit.
        return new(bottomRadiusInMeters: source.BottomRadius.GetValueInM().Value,
            topRadiusInMeters: source.TopRadius.GetValueInM().Value,
            heightInMeters: source.Height.GetValueInM().Value,
            center: source.Center.ToPoint(),
            angles: source.RotationAngles.ToSerializableAngles(),
            color: source.Color);
    }
}
