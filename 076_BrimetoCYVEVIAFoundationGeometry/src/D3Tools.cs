/*
 * Converts between a D3Trans and three rotation angles about the X, Y and Z axes, and turns a
 * parallelogram into a region. CreateTransFromCombinedRotation builds a transformation that
 * rotates about X first, then Y, then Z. GetCombinedRotation reads the angles back in reverse
 * order: it undoes the Z and then the Y rotation on the axis vectors and takes each angle from
 * what remains.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry;

// conversion methods between D3Trans and D3CombinedRotation
public static partial class D3Tools
{
    /// <summary>
    /// Angles within IsEpsilonEqual's tolerance of zero count as zero, and if only one angle is
    /// left its single-axis rotation (or Identity) is returned without any products. D3Trans
    /// multiplication applies the left operand first, so rX * rY * rZ rotates about X, then Y, then
    /// Z.
    /// </summary>
    public static D3Trans CreateTransFromCombinedRotation(double rotationX, double rotationY, double rotationZ)
    {
        bool zeroX = rotationX.IsEpsilonEqual(0);
        bool zeroY = rotationY.IsEpsilonEqual(0);
        bool zeroZ = rotationZ.IsEpsilonEqual(0);

        if (zeroX && zeroY && zeroZ)
            return D3Trans.Identity;

        if (zeroX && zeroY)
            return D3Trans.CreateRotationAroundZ(rotationZ);

        if (zeroX && zeroZ)
            return D3Trans.CreateRotationAroundY(rotationY);

        if (zeroY && zeroZ)
            return D3Trans.CreateRotationAroundX(rotationX);

        D3Trans rX = zeroX ? D3Trans.Identity : D3Trans.CreateRotationAroundX(rotationX);
        D3Trans rY = zeroY ? D3Trans.Identity : D3Trans.CreateRotationAroundY(rotationY);
        D3Trans rZ = zeroZ ? D3Trans.Identity : D3Trans.CreateRotationAroundZ(rotationZ);

        return rX * rY * rZ;
    }

    public static D3Trans ToD3Trans(this D3CombinedRotation combinedRotation)
    {
        if (combinedRotation is null)
            throw new ArgumentNullException(nameof(combinedRotation), "combinedRotation must not be null");

        return CreateTransFromCombinedRotation(combinedRotation.X, combinedRotation.Y, combinedRotation.Z);
    }

    public static D3CombinedRotation GetCombinedRotation(this D3Trans trans)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        double rotationX = 0;
        double rotationY = 0;
        double rotationZ = 0;

        // Normalizing drops any scaling. For a reflecting transformation VectorX is flipped so
        // that VectorX and VectorY describe a pure rotation. VectorZ is never read.
        var vectorX = (trans.IsReflecting ? -trans.VectorX : trans.VectorX).Normalized;
        var vectorY = trans.VectorY.Normalized;

        double epsilon = Epsilon.SpaceEpsilon;

        // This step is skipped when vectorX already lies in the XZ plane with X not negative.
        // Otherwise its XY projection gives rotationZ, and rotating both vectors by -rotationZ
        // moves vectorX into that plane. For a pure Z rotation this leaves vectorX on +X and
        // vectorY on +Y, so the next two steps do nothing.
        if (vectorX.X < -epsilon || Math.Abs(vectorX.Y) > epsilon)
        {
            var vectorXy = new Vector(vectorX.X, vectorX.Y);
            rotationZ = vectorXy.Angle;
            var rotZ = D3Trans.CreateRotationAroundZ(-rotationZ);
            vectorX = rotZ.Transform(vectorX);
            vectorY = rotZ.Transform(vectorY);
        }

        if (vectorX.X < -epsilon || Math.Abs(vectorX.Z) > epsilon)
        {
            // Z is negated because in CreateRotation's matrix a positive Y rotation carries +X
            // towards -Z. Only vectorY is turned back, since vectorX is not read again.
            var vectorXz = new Vector(vectorX.X, -vectorX.Z);
            rotationY = vectorXz.Angle;
            var rotY = D3Trans.CreateRotationAroundY(-rotationY);
            vectorY = rotY.Transform(vectorY);
        }

        // After the Z and Y rotations are undone, vectorY lies in the YZ plane, and its angle
        // there is the X rotation.
        if (vectorY.Y < -epsilon || Math.Abs(vectorY.Z) > epsilon)
        {
            var vectorYz = new Vector(vectorY.Y, vectorY.Z);
            rotationX = vectorYz.Angle;
        }

        return new D3CombinedRotation(rotationX, rotationY, rotationZ);
    }

    public static D3Region? ToD3Region(this D3Parallelogram parallelogram)
    {
        if (parallelogram is null)
            throw new ArgumentNullException(nameof(parallelogram), "parallelogram must not be null");

        var normal = parallelogram.Normal;
        // A null normal defines no plane, so no region is built.
        if (normal.IsNull)
            return null;

        return D3Region.CreateFromPolygon(ToD3PointArray(parallelogram), normal, true);
    }

    private static D3Point[] ToD3PointArray(D3Parallelogram parallelogram)
        => parallelogram.GetBoundaries().ToArray();
}
