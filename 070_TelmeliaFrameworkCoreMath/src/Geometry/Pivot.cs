/*
 * Builds the matrices between world space and a pivot's frame, taking Tangent, Orientation and
 * Normal as the x, y and z axes and Location as the origin. BoundingBox maps into a frame with
 * GetMappingTo and back out with GetMappingFrom.
 */
using System;
using Telmelia.Framework.Core.Math.FloatingPointTools;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public static class Pivot
    {
        public static Matrix3D GetMappingFrom(this IPivot pivot)
        {
            return Matrix3D.MappingFrom(pivot.Tangent, pivot.Orientation, pivot.Normal, pivot.Location);
        }

        public static Matrix3D GetMappingTo(this IPivot pivot)
        {
            return Matrix3D.MappingTo(pivot.Tangent, pivot.Orientation, pivot.Normal, pivot.Location);
        }
    }
}
