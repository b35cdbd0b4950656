/*
 * Stores a box as length, width and height in metres, a center point, rotation angles in degrees
 * and a color; BoxConverter fills and reads it.
 */
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics
{
    public sealed class SerializableBox : ISerializableGraphic
    {
        public SerializableBox(double lengthInMeters, double widthInMeters, double heightInMeters, Point3D center,
            SerializableRotationAngles angles, Color color)
        {
            // Only the angles and color are null-checked; the sizes are stored as given, so zero
            // or negative values are not rejected here.
            Guard.ThrowIf.Argument.IsNull(angles, nameof(angles));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));
            
            LengthInMeters = lengthInMeters;
            WidthInMeters = widthInMeters;
            HeightInMeters = heightInMeters;
            Center = center;
            Angles = angles;
            Color = color;
        }

        public double LengthInMeters { get; }
        public double WidthInMeters { get; }
        public double HeightInMeters { get; }
        public Point3D Center { get; }
        public SerializableRotationAngles Angles { get; }
        public Color Color { get; }
    }
}
