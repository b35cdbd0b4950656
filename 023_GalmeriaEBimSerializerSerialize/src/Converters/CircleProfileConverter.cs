/*
 * Maps circle profiles between EBimCircleProfile and SerializableCircleProfile in both directions.
 * The radius becomes a metre double for storage and a Distance again on load, the center goes
 * through the point extensions and the color is handed over as it is.
 */
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
using Galmeria.Geometry.Objects;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize.Converters
{
    [ProfileConverter(typeof(EBimCircleProfile), typeof(SerializableCircleProfile))]
    public sealed class CircleProfileConverter : IProfileConverter<EBimCircleProfile, SerializableCircleProfile>
    {
        public EBimCircleProfile ConvertTo(SerializableCircleProfile source)
        {
            Guard.ThrowIf.Argument.IsNull(source, nameof(source));
            // Distance.FromM reads the stored radius as metres, so a stored 0.15 yields a 150 mm
            // radius.
            var circle = new EBimCircleProfile(source.Center.ToPosition(), Distance.FromM(source.RadiusInMeters), source.Color);

            return circle;
        }

        public SerializableCircleProfile ConvertFrom(EBimCircleProfile source)
        {
            Guard.ThrowIf.Argument.IsNull(source, nameof(source));
            // The radius is unwrapped to metres to match RadiusInMeters as ConvertTo reads it.
            return new SerializableCircleProfile(source.Center.ToPoint(), source.Radius.GetValueInM().Value, source.Color);
        }
    }
}
