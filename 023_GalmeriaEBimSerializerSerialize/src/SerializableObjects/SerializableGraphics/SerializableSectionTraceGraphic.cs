/*
 * Pairs a 2D profile with a list of 3D points. The profile is held through the
 * ISerializableProfile interface, so both SerializableCircleProfile and
 * SerializablePolyLineProfile fit.
 */
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics
{
    public sealed class SerializableSectionTraceGraphic : ISerializableGraphic
    {
        public SerializableSectionTraceGraphic(ISerializableProfile profile, List<Point3D> points)
        {
            Guard.ThrowIf.Argument.IsNull(profile, nameof(profile));
            Guard.ThrowIf.Argument.IsNull(points, nameof(points));
            
            Profile = profile;
            // The point list is kept by reference, not copied.
            Points = points;
        }

        public ISerializableProfile Profile { get; }
        public List<Point3D> Points { get; }
    }
}
