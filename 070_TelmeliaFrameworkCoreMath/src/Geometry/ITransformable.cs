/*
 * Two transform shapes: one applies a matrix in place, the other returns a transformed T1.
 */
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public interface ITransformable
    {
        void Transform(Matrix3D matrix);
    }

    public interface ITransformable<out T1>
    {
        T1 Transform(Matrix3D matrix);
    }
}
