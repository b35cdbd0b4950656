/*
 * Stores a sphere as a radius in metres, a center point and a color; only the color is
 * null-checked, so any radius value is kept as given.
 */
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics
{
    public sealed class SerializableSphere : ISerializableGraphic
    {
        public SerializableSphere(double radiusInMeters, Point3D center, Color color)
        {
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));
            
            RadiusInMeters = radiusInMeters;
            Center = center;
            Color = color;
        }

        public double RadiusInMeters { get; }
        public Point3D Center { get; }
        public Color Color { get; }
    }
}
