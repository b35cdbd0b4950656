using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Gdx.Core.Geometry
{
    public static class GeometryUtils
    {
        /// <summary>
        /// The signed angle in the XY plane by which <paramref name="reference"/> turns
        /// (counter-clockwise about +Z) onto <paramref name="vector"/>; in radians unless
        /// <paramref name="inDegrees"/>.
        /// </summary>
        public static double GetAngleBetweenVectors(Vector3D vector, Vector3D reference, bool inDegrees)
        {
            double angle = Math.Atan2(reference.GetCrossProduct(vector).Z, reference.GetScalarProduct(vector));
            return inDegrees ? angle * 180.0 / Math.PI : angle;
        }
    }
}
