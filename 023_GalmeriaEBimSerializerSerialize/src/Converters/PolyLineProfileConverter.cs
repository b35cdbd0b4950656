/*
 * Converts a polyline profile between model and serializable forms by mapping every vertex through
 * ToPosition or ToPoint and passing its color through unchanged.
 */
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
using Galmeria.Common.Guard;
using Galmeria.Geometry.Objects;
using System.Linq;

namespace Galmeria.EBimSerializer.Serialize.Converters;

/// <summary>
/// Конвертер ломаной линии
/// </summary>
[ProfileConverter(typeof(EBimPolyLineProfile), typeof(SerializablePolyLineProfile))]
public sealed class PolyLineProfileConverter : IProfileConverter<EBimPolyLineProfile, SerializablePolyLineProfile>
{
    /// <inheritdoc />
    public EBimPolyLineProfile ConvertTo(SerializablePolyLineProfile source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // Select keeps vertex order, which defines the polyline shape, and ToList copies the
        // vertices into a new list, so the read-only list given to the profile does not follow
        // later changes to the source sequence.
        return new(polyLine: source.PolyLine.Select(point => point.ToPosition()).ToList().AsReadOnly(),
            color: source.Color);
    }

    /// <inheritdoc />
    public SerializablePolyLineProfile ConvertFrom(EBimPolyLineProfile source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // Both directions hand over a read-only list, so an empty source gives an empty read-only
        // polyline.
        return new(polyLine: source.PolyLine.Select(point => point.ToPoint()).ToList().AsReadOnly(),
            color: source.Color);
    }
}
