/*
 * Stores a circle profile as a 2D center, a radius in metres and a color; CircleProfileConverter
 * fills and reads it. Only the color is null-checked, so any radius is kept.
 */
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles
{
    public sealed class SerializableCircleProfile : ISerializableProfile
    {
        public SerializableCircleProfile(Point2D center, double radiusInMeters, Color color)
        {
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));
            
            Center = center;
            RadiusInMeters = radiusInMeters;
            Color = color;
        }

        public Point2D Center { get; }
        public double RadiusInMeters { get; }
        public Color Color { get; }
    }
}
