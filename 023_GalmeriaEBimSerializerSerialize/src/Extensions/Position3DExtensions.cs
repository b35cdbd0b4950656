/*
 * Turns a Position3D back into a Point3d of metre doubles, the inverse of
 * Point3dExtensions.ToPosition; a null position is rejected by the guard before any coordinate is
 * read.
 */
using Galmeria.Geometry.Objects;
using Galmeria.Utils.Point3d;

namespace Galmeria.EBimSerializer.Serialize.Extensions
{
    public static class Position3DExtensions
    {
        public static Point3d ToPoint3d(this Position3D position3D)
        {
            Guard.ThrowIf.Argument.IsNull(position3D, nameof(position3D));
            
            return new Point3d(position3D.X.GetValueInM().Value, position3D.Y.GetValueInM().Value, position3D.Z.GetValueInM().Value);
        }
    }
}
