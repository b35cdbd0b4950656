/*
 * Stores a straight line by its two end points in 3D, with rotation angles and a color.
 */
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics
{
    public sealed class SerializableLine : ISerializableGraphic
    {
        public SerializableLine(Point3D firstPoint, Point3D secondPoint, SerializableRotationAngles angles,
            Color color)
        {
            // The angles and color are null-checked; the two points are stored as given, so a line
            // whose points coincide is accepted.
            Guard.ThrowIf.Argument.IsNull(angles, nameof(angles));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));
            
            FirstPoint = firstPoint;
            SecondPoint = secondPoint;
            Angles = angles;
            Color = color;
        }

        public Point3D FirstPoint { get; }
        public Point3D SecondPoint { get; }
        public SerializableRotationAngles Angles { get; }
        public Color Color { get; }
    }
}
