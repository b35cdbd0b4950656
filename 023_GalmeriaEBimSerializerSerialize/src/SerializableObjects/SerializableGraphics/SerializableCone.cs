/*
 * Stores a cone shape as bottom radius, top radius and height in metres, with a center point,
 * rotation angles and a color.
 */
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics
{
    public sealed class SerializableCone : ISerializableGraphic
    {
        public SerializableCone(double bottomRadiusInMeters, double topRadiusInMeters, double heightInMeters, Point3D center,
            SerializableRotationAngles angles, Color color)
        {
            // Only the angles and color are null-checked; radii and height are kept as given with
            // no range check, so equal radii or a zero top radius pass unchanged.
            Guard.ThrowIf.Argument.IsNull(angles, nameof(angles));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));
            
            BottomRadiusInMeters = bottomRadiusInMeters;
            TopRadiusInMeters = topRadiusInMeters;
            HeightInMeters = heightInMeters;
            Center = center;
            Angles = angles;
            Color = color;
        }

        public double BottomRadiusInMeters { get; }
        public double TopRadiusInMeters { get; }
        public double HeightInMeters { get; }

        public Point3D Center { get; }
        public SerializableRotationAngles Angles { get; }
        public Color Color { get; }
    }
}
