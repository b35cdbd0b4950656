/*
 * Converts a platform Position3D into a geometry Point3D whose X, Y and Z are each read in
 * millimetres; a null position is rejected by the guard.
 */
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.Geometry;

namespace Galmeria.RbimExchange.Export.Extensions
{
    internal static class Position3DExtensions
    {
        public static Point3D ToPointInMm(this Position3D position3D)
        {
            Guard.ThrowIf.Argument.IsNull(position3D, nameof(position3D));

            return new Point3D(position3D.X.GetValueInMm().Value, position3D.Y.GetValueInMm().Value,
                position3D.Z.GetValueInMm().Value);
        }
    }
}
