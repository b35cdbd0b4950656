/*
 * Abstract base for curves: subclasses supply transformation, tangent, normal and direction, and
 * Clone derives a copy by transforming with the identity matrix.
 */
using Telmelia.Framework.Core.Math.Tensors;
using System;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public abstract class Curve : ITransformable<Curve>
    {
        public abstract Curve Transform(Matrix3D matrix);

        public abstract Vector3D GetTangent(double parameter);
        public abstract Vector3D GetNormal(double parameter);
        public abstract Vector3D GetDirection();

        public Curve Clone() { return Transform(Matrix3D.IdentityMatrix); }
    }
}
