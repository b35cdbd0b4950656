using System;
using Telmelia.Framework.Core.Math.Tensors;
using Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Api.Extensions;

/// <summary>
/// Extension methods for converting between Tensor and ValteVio
/// </summary>
public static class TensorExtension
{
    #region Converting Math to ValteVio

    /// <summary>Converts a Tensor3 3D vector to a ValteVio XYZ vector.</summary>
    /// <param name="vector">The vector to convert.</param>
    /// <returns>The XYZ vector representing the Tensor3 3D vector.</returns>
    public static XYZ ToXyz(this Vector3D vector)
    {
        return new XYZ(
            vector.X,
            vector.Y,
            vector.Z);
    }

    /// <summary>Converts a Math Tensor3 3D position vector to a ValteVio XYZ vector.</summary>
    /// <param name="point">The position vector to convert.</param>
    /// <returns>The XYZ vector representing the Math 3D position vector.</returns>
    public static XYZ ToXyz(this Point3D point)
    {
        return new XYZ(
            point.X,
            point.Y,
            point.Z);
    }
    #endregion

    #region Converting ValteVio to Math

    /// <summary>Converts a ValteVio XYZ vector to a Math Tensor3 3D vector.</summary>
    /// <param name="xyz">The XYZ vector to convert.</param>
    /// <returns>The Math Tensor3 3D vector representing the XYZ coordinates.</returns>
    public static Vector3D ToVector3D(this XYZ xyz)
    {
        return new Vector3D(
            xyz.X,
            xyz.Y,
            xyz.Z);
    }

    /// <summary>Converts a ValteVio XYZ vector to a Math Tensor3 3D vector.</summary>
    /// <param name="xyz">The position vector to convert.</param>
    /// <returns>The Math Tensor3 3D position vector representing the XYZ coordinates.</returns>
    public static Point3D ToPoint3D(this XYZ xyz)
    {
        return new Point3D(
            xyz.X,
            xyz.Y,
            xyz.Z);
    }

    /// <summary>
    /// Applies a transformation to the X, Y, and Z coordinates of a ValteVio XYZ vector.
    /// </summary>
    /// <param name="xyz">The coordinates to transform.</param>
    /// <param name="transformAll">The transformation function applied to all X, Y, and Z coordinates.</param>
    /// <returns>A new <see cref="XYZ"/> with transformed X, Y, and Z coordinates.</returns>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="xyz"/> or <paramref name="transformAll"/> is null.</exception>
    public static XYZ TransformValues(this XYZ xyz, Func<double, double> transformAll)
    {
        if (xyz is null)
            throw new ArgumentNullException(nameof(xyz));

        if (transformAll is null)
            throw new ArgumentNullException(nameof(transformAll));

        return TransformValues(xyz, transformAll, transformAll, transformAll);
    }

    /// <summary>
    /// Applies transformation functions to the X, Y, and Z coordinates of a ValteVio XYZ vector individually.
    /// </summary>
    /// <param name="xyz">The Revit XYZ coordinates to transform.</param>
    /// <param name="transformX">The transformation function for the X coordinate.</param>
    /// <param name="transformY">The transformation function for the Y coordinate.</param>
    /// <param name="transformZ">The transformation function for the Z coordinate.</param>
    /// <returns>A new <see cref="XYZ"/> with transformed X, Y, and Z coordinates.</returns>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="xyz"/>, <paramref name="transformX"/>, <paramref name="transformY"/>, or <paramref name="transformZ"/> is null.</exception>
    public static XYZ TransformValues(this XYZ xyz, Func<double, double> transformX, Func<double, double> transformY,
        Func<double, double> transformZ)
    {
        if (xyz is null)
            throw new ArgumentNullException(nameof(xyz));

        if (transformX is null)
            throw new ArgumentNullException(nameof(transformX));

        if (transformY is null)
            throw new ArgumentNullException(nameof(transformY));

        if (transformZ is null)
            throw new ArgumentNullException(nameof(transformZ));

        return new XYZ(transformX(xyz.X), transformY(xyz.Y), transformZ(xyz.Z));
    }

    /// <summary>Converts a Tensor matrix to a transform object (ValteVio).</summary>
    /// <param name="matrix">The matrix.</param>
    /// <returns>The transform object.</returns>
    public static Transform ToTransform(this Matrix3D matrix)
    {
        var transformation = Transform.Identity;
        // Each basis vector is read from a matrix column: BasisX is column 0, BasisY column 1,
        // BasisZ column 2.
        transformation.BasisX = new XYZ(matrix[0, 0], matrix[1, 0], matrix[2, 0]);
        transformation.BasisY = new XYZ(matrix[0, 1], matrix[1, 1], matrix[2, 1]);
        transformation.BasisZ = new XYZ(matrix[0, 2], matrix[1, 2], matrix[2, 2]);
        // Translation becomes the origin; a projective row, if any, is dropped.
        transformation.Origin = matrix.Translation.ToXyz();
        return transformation;
    }

    /// <summary>Converts a ValteVio Transform object to a Tensor matrix.</summary>
    /// <param name="transformation">The transformation object to convert.</param>
    /// <returns>The Tensor matrix representing the transformation.</returns>
    public static Matrix3D ToMatrix3D(this Transform transformation)
    {
        var basisX = transformation.BasisX.ToVector3D();
        var basisY = transformation.BasisY.ToVector3D();
        var basisZ = transformation.BasisZ.ToVector3D();
        var translation = transformation.Origin.ToPoint3D();

        // Starting from identity keeps the fourth row and column at their identity values, since
        // only the 3x3 part and translation are set.
        var matrix = Matrix3D.IdentityMatrix;
        matrix[0, 0] = basisX.X;
        matrix[1, 0] = basisX.Y;
        matrix[2, 0] = basisX.Z;
        matrix[0, 1] = basisY.X;
        matrix[1, 1] = basisY.Y;
        matrix[2, 1] = basisY.Z;
        matrix[0, 2] = basisZ.X;
        matrix[1, 2] = basisZ.Y;
        matrix[2, 2] = basisZ.Z;
        matrix.Translation = translation.AsPositionVector();

        return matrix;
    }

    /// <summary>
    /// Converts a Tensor matrix to a ValteVio's rotation transformation object by extracting rotation angles.
    /// </summary>
    /// <param name="matrix">The Tensor matrix to convert.</param>
    /// <returns>The ValteVio transformation object representing the rotation.</returns>
    public static Transform ToTransformRotation(this Matrix3D matrix)
    {
        // sy is the length of the first row's first two entries; it falls toward zero near the
        // gimbal-lock pose, for example 0 for a row of (0, 0, 1).
        var sy = Math.Sqrt(matrix.Get(0, 0) * matrix.Get(0, 0) + matrix.Get(0, 1) * matrix.Get(0, 1));

        // The tolerance 1e-6 switches to the degenerate formula before atan2 gets near-zero
        // arguments.
        var singular = sy < 1e-6;

        var theta = new double[3]; //x,y,z
        if (!singular)
        {
            theta[0] = -1 * Math.Atan2(matrix.Get(1, 2), matrix.Get(2, 2));
            theta[1] = Math.Atan2(-1 * matrix.Get(0, 2), sy);
            theta[2] = -1 * Math.Atan2(matrix.Get(0, 1), matrix.Get(0, 0));
        }
        else
        {
            theta[0] = -1 * Math.Atan2(-1 * matrix.Get(2, 1), matrix.Get(1, 1));
            theta[1] = Math.Atan2(-1 * matrix.Get(0, 2), sy);
            // In the singular case one angle cannot be told apart from the other, so the Z angle
            // is fixed at 0.
            theta[2] = 0;
        }

        var rotX = Transform.CreateRotation(XYZ.BasisX, theta[0]);
        var rotY = Transform.CreateRotation(XYZ.BasisY, theta[1]);
        var rotZ = Transform.CreateRotation(XYZ.BasisZ, theta[2]);

        // The rotation is composed as X, then Y, then Z; changing the order changes the resulting
        // rotation.
        var r = rotX.Multiply(rotY);
        r = r.Multiply(rotZ);

        return r;
    }

    /// <summary>
    /// Returns an enforced conformal transformation based on the provided.
    /// </summary>
    /// <remarks>Idea is based on this project: <see href="https://forums.autodesk.com/t5/revit-ideas/make-transform-isconformal-true-via-api/idi-p/5432046" /></remarks>
    /// <param name="transformation">The transformation to work with</param>
    /// <returns>A conformal transformation.</returns>
    public static Transform EnsureConformal(this Transform transformation)
    {
        // A conformal transform is returned unchanged, so the result can be the input instance
        // itself.
        if (transformation.IsConformal) return transformation;

        var vector = transformation.BasisX;
        var normal = transformation.BasisY;
        var binormal = transformation.BasisZ;

        // Gram-Schmidt
        var vvb = vector.DotProduct(vector);
        var vun = vector.DotProduct(normal);
        // This removes BasisX's part from BasisY. For example, X=(1,0,0) and Y=(1,1,0) give
        // Y=(0,1,0).
        normal -= vun / vvb * vector;

        var uvb = normal.DotProduct(normal);
        var ubn = normal.DotProduct(binormal);
        var bvn = binormal.DotProduct(vector);
        // BasisZ is made orthogonal to both corrected axes; a zero-length axis here would divide
        // by zero.
        binormal -= bvn / vvb * vector + ubn / uvb * normal;

        var bvb = binormal.DotProduct(binormal);

        var magV = Math.Sqrt(vvb);
        var magU = Math.Sqrt(uvb);
        var magB = Math.Sqrt(bvb);

        // equibilibrate to same scale
        var magAvg = (magV + magU + magB) / 3;
        // make unitary and then scale
        vector *= magAvg / magV;
        normal *= magAvg / magU;
        binormal *= magAvg / magB;
        // The input transform is changed in place and also returned.
        transformation.BasisX = vector;
        transformation.BasisY = normal;
        transformation.BasisZ = binormal;

        return transformation;
    }
    #endregion
}
