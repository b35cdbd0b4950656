/*
 * Stores a polyline profile as an ordered list of 2D points and a color, both null-checked.
 */
using System.Collections.Generic;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles
{
    public sealed class SerializablePolyLineProfile : ISerializableProfile
    {
        public SerializablePolyLineProfile(IReadOnlyList<Point2D> polyLine, Color color)
        {
            Guard.ThrowIf.Argument.IsNull(polyLine, nameof(polyLine));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));
            
            // The points go through ListConverter.ConvertFrom to give the List<Point2D> that the
            // property exposes.
            PolyLine = ListConverter.ConvertFrom(polyLine);
            Color = color;
        }

        public List<Point2D> PolyLine { get; }
        public Color Color { get; }
    }
}
