/*
 * Keeps a stack of matrices and returns their product, recomputed on each Matrix access or
 * conversion. Because Stack enumerates from the top and Aggregate multiplies from the identity,
 * the result is top · … · bottom, so the first pushed matrix acts first on column vectors. An
 * empty stack yields the identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.Framework.Core.Math.Tensors
{
    public class MatrixStack : Stack<Matrix3D>
    {
        public Matrix3D Matrix
        {
            get { return this.Compute(); }
        }

        protected virtual Matrix3D Compute()
        {
            return this.Aggregate(Matrix3D.IdentityMatrix, (previous, current) => previous.Multiply(current));
        }

        public static implicit operator Matrix3D(MatrixStack stack)
        {
            return stack.Compute();
        }
    }
}
