/*
 * Converts a sphere between model and serializable forms. Its radius becomes a number of meters
 * and is turned back into a distance, while center and color are carried over; no rotation angles
 * are involved.
 */
using Galmeria.Geometry.Objects;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.ValueObjects.Common;
using Galmeria.Common.Guard;
namespace Galmeria.EBimSerializer.Serialize.Converters;
/// <summary>
/// Конвертер сферы
/// </summary>
[GraphicConverter(typeof(EBimSphere), typeof(SerializableSphere))]
public sealed class SphereConverter : IGraphicConverter<EBimSphere, SerializableSphere>
{
    /// <inheritdoc />
    public EBimSphere ConvertTo(SerializableSphere source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));
        
        // A serialized radius of 2 becomes Distance.FromM(2), and ConvertFrom reads
        // GetValueInM().Value to give 2 again, so the stored number is always in meters.
        return new(radius: Distance.FromM(source.RadiusInMeters),
            center: source.Center.ToPosition(),
            color: source.Color);
    }

    /// <inheritdoc />
    public SerializableSphere ConvertFrom(EBimSphere source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        return new(radiusInMeters: source.Radius.GetValueInM().Value,
            center: source.Center.ToPoint(),
            color: source.Color);
    }
}
