/*
 * Holds a 3D affine transformation as a 3x3 linear matrix whose columns are the images of the X, Y
 * and Z axes, plus a translation added after the matrix. Instances come from constructors, Create
 * methods, homogeneous arrays or TryParse. Every operation shown returns a new instance, which
 * matters because Identity is one shared object. Multiply and the * operator apply the left
 * operand first, and Inverse, CreateTransformation, CreateSymbolTrans and GetTransRelativeTo all
 * depend on that order.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry;

using System;
using System.Text;

public sealed partial class D3Trans : ID3Trans
{
    /// <summary>
    /// Shared by all callers, so its fields must never be changed. ToTrans recognises it by
    /// reference.
    /// </summary>
    public static readonly D3Trans Identity = new D3Trans();

    /// <summary>
    /// Mrc is row r, column c, so column c holds the image of axis c. Because this is a struct it
    /// is copied by value, which CreateClone, Multiply(double) and GetTransposed rely on to leave
    /// the source untouched.
    /// </summary>
    private struct Matrix
    {
        internal double M00;     // X1
        internal double M01;     // X2
        internal double M02;     // X3
        internal double M10;     // Y1
        internal double M11;     // Y2
        internal double M12;     // Y3
        internal double M20;     // Z1
        internal double M21;     // Z2
        internal double M22;     // Z3

        /// <summary>
        /// Each entry is compared using IsEpsilonEqual's default tolerance, whereas AreEqual passes
        /// NumericEpsilon explicitly.
        /// </summary>
        public bool IsIdentity
         => M00.IsEpsilonEqual(1) && M01.IsEpsilonEqual(0) && M02.IsEpsilonEqual(0) &&
            M10.IsEpsilonEqual(0) && M11.IsEpsilonEqual(1) && M12.IsEpsilonEqual(0) &&
            M20.IsEpsilonEqual(0) && M21.IsEpsilonEqual(0) && M22.IsEpsilonEqual(1);

        public Matrix GetTransposed()
        {
            // Copying this first carries the diagonal over, so only the three off-diagonal pairs
            // need swapping.
            var transposed = this;
            transposed.M01 = M10;
            transposed.M10 = M01;
            transposed.M02 = M20;
            transposed.M20 = M02;
            transposed.M12 = M21;
            transposed.M21 = M12;
            return transposed;
        }

        public static bool TryParse(string value, out Matrix matrix)
        {
            if (value is null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            matrix = default;

            // The string must hold exactly nine ';'-separated numbers in row order M00, M01, M02,
            // M10 … M22, which is the order ToString writes. The && chain stops at the first bad
            // number and returns false, leaving matrix partly filled.
            string[] numStrings = value.Split(';');

            if (numStrings.Length != 9)
                return false;

            return
                ParseStringTools.TryParseDouble(numStrings[0], out matrix.M00) &&
                ParseStringTools.TryParseDouble(numStrings[1], out matrix.M01) &&
                ParseStringTools.TryParseDouble(numStrings[2], out matrix.M02) &&
                ParseStringTools.TryParseDouble(numStrings[3], out matrix.M10) &&
                ParseStringTools.TryParseDouble(numStrings[4], out matrix.M11) &&
                ParseStringTools.TryParseDouble(numStrings[5], out matrix.M12) &&
                ParseStringTools.TryParseDouble(numStrings[6], out matrix.M20) &&
                ParseStringTools.TryParseDouble(numStrings[7], out matrix.M21) &&
                ParseStringTools.TryParseDouble(numStrings[8], out matrix.M22);
        }

        public override string ToString()
        {
            // Writes the entries row by row, separated by ';', so that Matrix.TryParse can read
            // them back.
            var builder = new StringBuilder(191);
            builder.Append(ParseStringTools.DoubleToString(M00));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(M01));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(M02));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(M10));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(M11));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(M12));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(M20));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(M21));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(M22));

            return builder.ToString();
        }

        /// <summary>
        /// Scales only the linear part. For example, a transformation with translation (1,0,0)
        /// scaled by 2 maps (1,1,1) to (3,2,2), because the translation stays (1,0,0).
        /// </summary>
        internal void Scale(double scale)
        {
            M00 *= scale;
            M01 *= scale;
            M02 *= scale;
            M10 *= scale;
            M11 *= scale;
            M12 *= scale;
            M20 *= scale;
            M21 *= scale;
            M22 *= scale;
        }
    }

    /// <summary>
    /// Linear part; its columns are what VectorX, VectorY and VectorZ return.
    /// </summary>
    private Matrix matrix;
    /// <summary>
    /// Added after the matrix by Transform(D3Point), but never by Transform(D3Vector). Origin
    /// exposes it as a point.
    /// </summary>
    private D3Vector translation;

    #region Constructors

    public D3Trans()
    {
        // With ones on the diagonal and the translation left at its default, this is the identity.
        matrix.M00 = matrix.M11 = matrix.M22 = 1.0;
    }

    public D3Trans(in D3Vector translation, in D3Vector vectorX, in D3Vector vectorY, in D3Vector vectorZ)
    {
        // The three vectors become the matrix columns as given. Nothing normalizes them or checks
        // that they are independent, so the matrix can be singular, in which case Inverse returns
        // null.
        this.translation = translation;

        matrix.M00 = vectorX.X;
        matrix.M10 = vectorX.Y;
        matrix.M20 = vectorX.Z;
        matrix.M01 = vectorY.X;
        matrix.M11 = vectorY.Y;
        matrix.M21 = vectorY.Z;
        matrix.M02 = vectorZ.X;
        matrix.M12 = vectorZ.Y;
        matrix.M22 = vectorZ.Z;
    }

    public D3Trans(Trans trans)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        // Embeds the 2D transformation in the XY plane: its axes fill the upper-left 2x2 block, Z
        // maps to itself, and the remaining entries stay zero so Z never mixes with X or Y.
        var vectorX = trans.VectorX;
        var vectorY = trans.VectorY;
        
        matrix = new Matrix { M00 = vectorX.X, M01 = vectorY.X, M10 = vectorX.Y, M11 = vectorY.Y, M22 = 1 };
        translation = (D3Vector)trans.Translation;
    }

    public D3Trans(in D3Point origin, in D3Vector vectorX, in D3Vector vectorY, in D3Vector vectorZ)
    {
        // Same column layout as the translation overload, with the origin point used as the
        // translation.
        translation = origin.ToD3Vector();

        matrix.M00 = vectorX.X;
        matrix.M10 = vectorX.Y;
        matrix.M20 = vectorX.Z;
        matrix.M01 = vectorY.X;
        matrix.M11 = vectorY.Y;
        matrix.M21 = vectorY.Z;
        matrix.M02 = vectorZ.X;
        matrix.M12 = vectorZ.Y;
        matrix.M22 = vectorZ.Z;
    }

    internal D3Trans(in D3Vector translation, in D3Vector ax, in D3Vector ay, in D3Vector az, bool rowWise)
    {
        this.translation = translation;

        // With rowWise set the three vectors become the matrix rows, which is the transpose of the
        // column layout the public constructors use.
        if (rowWise)
        {
            matrix.M00 = ax.X;
            matrix.M01 = ax.Y;
            matrix.M02 = ax.Z;
            matrix.M10 = ay.X;
            matrix.M11 = ay.Y;
            matrix.M12 = ay.Z;
            matrix.M20 = az.X;
            matrix.M21 = az.Y;
            matrix.M22 = az.Z;
        }
        else
        {
            matrix.M00 = ax.X;
            matrix.M10 = ax.Y;
            matrix.M20 = ax.Z;
            matrix.M01 = ay.X;
            matrix.M11 = ay.Y;
            matrix.M21 = ay.Z;
            matrix.M02 = az.X;
            matrix.M12 = az.Y;
            matrix.M22 = az.Z;
        }
    }

    #endregion

    #region Operators

    public static D3Trans operator *(D3Trans trans1, D3Trans trans2)
    {
        if (trans1 is null)
            throw new ArgumentNullException(nameof(trans1), "trans1 must not be null");

        if (trans2 is null)
            throw new ArgumentNullException(nameof(trans2), "trans2 must not be null");

        // trans1 * trans2 applies trans1 first and then trans2.
        return trans1.Multiply(trans2);
    }

    public static D3Trans operator *(D3Trans trans, double scale)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        // A near-zero scale would leave a singular matrix, so it is rejected here as well as in
        // Multiply. Only the linear part is scaled.
        if (scale.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
            throw new ArgumentException("scale must not equal zero", nameof(scale));

        return trans.Multiply(scale);
    }

    public static D3Trans operator *(double scale, D3Trans trans)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        if (scale.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
            throw new ArgumentException("scale must not equal zero", nameof(scale));

        // Same as trans * scale; the order of the operands makes no difference.
        return trans.Multiply(scale);
    }

    public static D3Trans operator +(D3Trans trans, in D3Vector vector)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        // The vector is added to the translation, so it shifts every result after the matrix has
        // been applied.
        return trans.Add(vector);
    }

    public static D3Trans operator -(D3Trans trans, in D3Vector vector)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        return trans.Subtract(vector);
    }

    public static implicit operator D3Trans?(Trans? transformation2D)
    {
        // Null maps to null, so nullable 2D values convert without a separate check.
        if (transformation2D is null)
            return null;

        return new D3Trans(transformation2D);
    }

    #endregion

    #region Create Methods

    public static D3Trans ToD3Trans(Trans transformation2D)
    {
        // Unlike the implicit conversion, a null argument throws here.
        if (transformation2D is null)
            throw new ArgumentNullException(nameof(transformation2D), "transformation2D must not be null");

        return new D3Trans(transformation2D);
    }

    /// <summary>
    /// The matrix stays the identity; only the translation is set.
    /// </summary>
    public static D3Trans CreateTranslation(in D3Vector vector) => new D3Trans { translation = vector };

    public static D3Trans CreateTranslation(double translationX, double translationY, double translationZ) => new D3Trans { translation = new D3Vector(translationX, translationY, translationZ) };

    public static D3Trans CreateTranslation(in D3Point point) => new D3Trans { translation = point.ToD3Vector() };

    public static D3Trans CreateRotation(D3Straight rotAxis, double rotAngle)
    {
        // Rotates about the line through the straight's point in its direction. A null direction
        // makes CreateRotation throw.
        var point = rotAxis.Point;
        var vector = rotAxis.Direction;

        return CreateRotation(point, vector, rotAngle);
    }

    /// <summary>
    /// Each of these axes passes through D3Point.Null. For example, CreateRotationAroundZ(π/2) maps
    /// (1,0,0) to (0,1,0).
    /// </summary>
    public static D3Trans CreateRotationAroundZ(double rotAngle) => CreateRotation(D3Point.Null, D3Vector.ZAxis, rotAngle);

    public static D3Trans CreateRotationAroundY(double rotAngle) => CreateRotation(D3Point.Null, D3Vector.YAxis, rotAngle);

    public static D3Trans CreateRotationAroundX(double rotAngle) => CreateRotation(D3Point.Null, D3Vector.XAxis, rotAngle);

    public static D3Trans CreateScaling(double scale)
    {
        // A negative scale is accepted and makes the result reflecting, since the determinant
        // becomes negative.
        if (scale.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
            throw new ArgumentException("scale must not equal zero", nameof(scale));

        var scaling = new D3Trans();
        scaling.matrix.M00 = scaling.matrix.M11 = scaling.matrix.M22 = scale;
        return scaling;
    }

    public static D3Trans CreateScaling(double scaleX, double scaleY, double scaleZ)
    {
        // Each axis is checked separately so the exception names the offending parameter.
        if (scaleX.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
            throw new ArgumentException("scale must not equal zero", nameof(scaleX));

        if (scaleY.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
            throw new ArgumentException("scale must not equal zero", nameof(scaleY));

        if (scaleZ.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
            throw new ArgumentException("scale must not equal zero", nameof(scaleZ));

        var scaling = new D3Trans();
        scaling.matrix.M00 = scaleX;
        scaling.matrix.M11 = scaleY;
        scaling.matrix.M22 = scaleZ;
        return scaling;
    }

    public static D3Trans? CreateTransformation(
        D3Point origin1, D3Vector axisX1, D3Vector axisY1, D3Vector axisZ1,
        D3Point origin2, D3Vector axisX2, D3Vector axisY2, D3Vector axisZ2)
    {
        // Frame 1 maps local coordinates into space, so its inverse brings points into frame 1's
        // local coordinates. Composing that with frame 2 places them at the same local position in
        // frame 2. The result is null only if frame 1 is singular; frame 2 is not checked.
        var translation = origin1.ToD3Vector();
        D3Trans trans1 = new D3Trans(translation, axisX1, axisY1, axisZ1);
        var from = trans1.Inverse;
        if (from is not null)
        {
            translation = origin2.ToD3Vector();
            D3Trans trans2 = new D3Trans(translation, axisX2, axisY2, axisZ2);
            return from.Multiply(trans2);
        }

        return null;
    }

    public static D3Trans? CreateTransformation(D3Trans transformationFrom, D3Trans transformationTo)
    {
        if (transformationFrom is null)
            throw new ArgumentNullException(nameof(transformationFrom), "transformationFrom must not be null");

        if (transformationTo is null)
            throw new ArgumentNullException(nameof(transformationTo), "transformationTo must not be null");

        // The null-conditional gives null when transformationFrom cannot be inverted. Otherwise
        // the result undoes transformationFrom and then applies transformationTo.
        return transformationFrom.Inverse?.Multiply(transformationTo);
    }

    public static D3Trans? CreateFromCoordinateSystem(in D3Point origin, in D3Vector vectorX, in D3Vector vectorY)
    {
        if (vectorX.IsNull)
            throw new ArgumentNullException(nameof(vectorX), "vector-X must not be null");

        if (vectorY.IsNull)
            throw new ArgumentNullException(nameof(vectorY), "vector-Y must not be null");

        // Parallel vectors span no plane, so the result is null. Checking here also keeps the
        // three-argument constructor from taking a cross product of parallel vectors.
        if (vectorX.IsParallelTo(vectorY))
            return null;

        return new D3Trans(origin, vectorX, vectorY);
    }

    public static D3Trans CreateSymbolTrans(D3Trans placementTrans, in D3Point symbolOrigin, double scale)
    {
        if (placementTrans is null)
            throw new ArgumentNullException(nameof(placementTrans), "placement trans must not be null");

        // Unlike CreateScaling, this rejects negative scales.
        if (scale <= Epsilon.SpaceEpsilon)
            throw new ArgumentException("scale must be greater than epsilon", nameof(scale));

        var translation = symbolOrigin.ToD3Vector();
        var negatedTranslation = -translation;

        D3Trans toOrigin = CreateTranslation(negatedTranslation);
        D3Trans scaling = CreateScaling(scale);

        // Moves symbolOrigin to the origin, scales about it, then applies the placement. For
        // example, with symbolOrigin (1,2,0), scale 2 and an identity placement, the point (2,2,0)
        // becomes (1,0,0) and then (2,0,0).
        return toOrigin * scaling * placementTrans;
    }

    public static D3Trans CreateFromTrans(Trans transformation2D) => ToD3Trans(transformation2D);

    public static D3Trans CreateFromCombinedRotation(double rotationX, double rotationY, double rotationZ)
        => D3Tools.CreateTransFromCombinedRotation(rotationX, rotationY, rotationZ);

    [Obsolete("CreateIdentity() is deprecated, please use Identity instead.")]
    public static D3Trans CreateIdentity() => Identity;

    #endregion

    public static bool AreEqual(D3Trans? trans1, D3Trans? trans2)
    {
        // The same reference, including two nulls, is equal. Otherwise all nine matrix entries and
        // all three translation components must match within NumericEpsilon.
        if (ReferenceEquals(trans1, trans2))
            return true;

        if (trans1 is null || trans2 is null)
            return false;

        double eps = Epsilon.NumericEpsilon;

        return
            trans1.matrix.M00.IsEpsilonEqual(trans2.matrix.M00, eps) &&
            trans1.matrix.M01.IsEpsilonEqual(trans2.matrix.M01, eps) &&
            trans1.matrix.M02.IsEpsilonEqual(trans2.matrix.M02, eps) &&
            trans1.matrix.M10.IsEpsilonEqual(trans2.matrix.M10, eps) &&
            trans1.matrix.M11.IsEpsilonEqual(trans2.matrix.M11, eps) &&
            trans1.matrix.M12.IsEpsilonEqual(trans2.matrix.M12, eps) &&
            trans1.matrix.M20.IsEpsilonEqual(trans2.matrix.M20, eps) &&
            trans1.matrix.M21.IsEpsilonEqual(trans2.matrix.M21, eps) &&
            trans1.matrix.M22.IsEpsilonEqual(trans2.matrix.M22, eps) &&
            trans1.translation.X.IsEpsilonEqual(trans2.translation.X, eps) &&
            trans1.translation.Y.IsEpsilonEqual(trans2.translation.Y, eps) &&
            trans1.translation.Z.IsEpsilonEqual(trans2.translation.Z, eps);
    }

    #region ToHomogeneous

    // Homogeneous transformation matrix
    // columnWise: rotation and scaling is stored column-wise in the array, otherwise row-wise.
    public static D3Trans CreateFromHomogeneous(double[][] trans, bool columnWise)
    {
        // With columnWise, trans[r][c] is row r, column c and the translation is the last column.
        // Otherwise the array is the transpose: trans[0..2] hold the axes and trans[3] holds the
        // translation. The rest of the fourth row or column is size-checked but never read.
        // ToHomogeneous with the same flag produces this layout.
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        if (trans.Length != 4 || trans[0] is null || trans[1] is null || trans[2] is null || trans[3] is null)
            throw new ArgumentException("matrix must be 4x4");

        if (trans[0].Length != 4 || trans[1].Length != 4 || trans[2].Length != 4 || trans[3].Length != 4)
            throw new ArgumentException("matrix must be 4x4");

        var result = new D3Trans();

        if (columnWise)
        {
            result.matrix.M00 = trans[0][0];
            result.matrix.M01 = trans[0][1];
            result.matrix.M02 = trans[0][2];
            result.matrix.M10 = trans[1][0];
            result.matrix.M11 = trans[1][1];
            result.matrix.M12 = trans[1][2];
            result.matrix.M20 = trans[2][0];
            result.matrix.M21 = trans[2][1];
            result.matrix.M22 = trans[2][2];

            result.translation = new D3Vector(trans[0][3], trans[1][3], trans[2][3]);
        }
        else
        {
            result.matrix.M00 = trans[0][0];
            result.matrix.M01 = trans[1][0];
            result.matrix.M02 = trans[2][0];
            result.matrix.M10 = trans[0][1];
            result.matrix.M11 = trans[1][1];
            result.matrix.M12 = trans[2][1];
            result.matrix.M20 = trans[0][2];
            result.matrix.M21 = trans[1][2];
            result.matrix.M22 = trans[2][2];

            result.translation = new D3Vector(trans[3][0], trans[3][1], trans[3][2]);
        }

        return result;
    }

    // Homogeneous transformation matrix
    // columnWise: rotation and scaling is stored column-wise in the array, otherwise row-wise.
    public static D3Trans CreateFromHomogeneousFlatArray(double[] trans, bool columnWise)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        if (trans.Length != 16)
            throw new ArgumentException("trans must have length 16", nameof(trans));

        // coefficients without offset vector
        var result = new D3Trans();
        // These first assignments read the array column-major, so Mrc = trans[4c + r].
        result.matrix.M00 = trans[0];
        result.matrix.M01 = trans[4];
        result.matrix.M02 = trans[8];
        result.matrix.M10 = trans[1];
        result.matrix.M11 = trans[5];
        result.matrix.M12 = trans[9];
        result.matrix.M20 = trans[2];
        result.matrix.M21 = trans[6];
        result.matrix.M22 = trans[10];

        // With columnWise the column-major reading stands and the translation sits at 12 to 14.
        // Otherwise the matrix is transposed, giving Mrc = trans[4r + c], and the translation
        // comes from 3, 7 and 11. For example, {1,0,0,5, 0,1,0,6, 0,0,1,7, 0,0,0,1} with
        // columnWise false gives the identity with translation (5,6,7).
        if (columnWise)
        {
            result.translation = new D3Vector(trans[12], trans[13], trans[14]);
        }
        else
        {
            result.matrix = result.matrix.GetTransposed();
            result.translation = new D3Vector(trans[3], trans[7], trans[11]);
        }

        return result;
    }

    public static D3Trans? TryParse(string value)
    {
        if (value is null)
            throw new ArgumentNullException(nameof(value), "value must not be null");

        // Needs at least two blocks, the matrix and then the translation; any further blocks are
        // ignored. A parse failure returns null; only a null string throws.
        string[]? subStrings = ParseStringTools.ParseBlocks(value);
        if (subStrings is null || subStrings.Length < 2)
            return null;

        var transformation3D = new D3Trans();
        if (!Matrix.TryParse(subStrings[0], out transformation3D.matrix))
            return null;

        if (!D3Vector.TryParse(subStrings[1], out transformation3D.translation))
            return null;

        return transformation3D;
    }

    public override string ToString()
    {
        var parseStringTools = new ParseStringTools(2);
        // Writes two blocks, the matrix and then the translation, in the order TryParse reads
        // them.
        parseStringTools.AppendBlock(matrix.ToString());
        parseStringTools.AppendBlock(translation.ToString());

        return parseStringTools.ToString();
    }

    public double[][] ToHomogeneous(bool columnWise)
    {
        var array = new double[4][];

        // columnWise puts the translation in the last column with 0,0,0,1 below it. Otherwise the
        // output is the transpose, with the axes as rows and the translation as the last row.
        // CreateFromHomogeneous with the same flag reads either layout back unchanged.
        if (columnWise)
        {
            array[0] = new[] { matrix.M00, matrix.M01, matrix.M02, translation.X };
            array[1] = new[] { matrix.M10, matrix.M11, matrix.M12, translation.Y };
            array[2] = new[] { matrix.M20, matrix.M21, matrix.M22, translation.Z };
            array[3] = new[] { 0.0, 0.0, 0.0, 1.0 };
        }
        else
        {
            array[0] = new[] { matrix.M00, matrix.M10, matrix.M20, 0.0 };
            array[1] = new[] { matrix.M01, matrix.M11, matrix.M21, 0.0 };
            array[2] = new[] { matrix.M02, matrix.M12, matrix.M22, 0.0 };
            array[3] = new[] { translation.X, translation.Y, translation.Z, 1.0 };
        }

        return array;
    }

    #endregion

    #region Transform Methods

    public D3Point Transform(in D3Point point)
    {
        // Each output component is one matrix row dotted with the point, plus the matching
        // translation component.
        var x = matrix.M00 * point.X + matrix.M01 * point.Y + matrix.M02 * point.Z + translation.X;
        var y = matrix.M10 * point.X + matrix.M11 * point.Y + matrix.M12 * point.Z + translation.Y;
        var z = matrix.M20 * point.X + matrix.M21 * point.Y + matrix.M22 * point.Z + translation.Z;

        return new D3Point(x, y, z);
    }       

    public D3Vector Transform(in D3Vector vector)
    {
        // A vector is a direction or offset, so the translation is not added.
        var x = matrix.M00 * vector.X + matrix.M01 * vector.Y + matrix.M02 * vector.Z;
        var y = matrix.M10 * vector.X + matrix.M11 * vector.Y + matrix.M12 * vector.Z;
        var z = matrix.M20 * vector.X + matrix.M21 * vector.Y + matrix.M22 * vector.Z;

        return new D3Vector(x, y, z);
    }
        
    public D3Trans Multiply(double scale)
    {
        if (scale.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
            throw new ArgumentException("scale must not equal zero", nameof(scale));

        // The clone gets its own copy of the matrix, so scaling it leaves this instance, and
        // Identity, unchanged.
        var result = CreateClone();
        result.matrix.Scale(scale);
        return result;
    }

    public D3Trans Multiply(D3Trans trans)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        var result = new D3Trans();

        // The result matrix is trans.matrix × this.matrix, so result(p) = trans(this(p)). For
        // example, with this a translation by (1,0,0) and trans a 90° rotation about Z, the
        // result's matrix is the rotation and its translation is (0,1,0).
        result.matrix.M00 = trans.matrix.M00 * matrix.M00 + trans.matrix.M01 * matrix.M10 + trans.matrix.M02 * matrix.M20;
        result.matrix.M01 = trans.matrix.M00 * matrix.M01 + trans.matrix.M01 * matrix.M11 + trans.matrix.M02 * matrix.M21;
        result.matrix.M02 = trans.matrix.M00 * matrix.M02 + trans.matrix.M01 * matrix.M12 + trans.matrix.M02 * matrix.M22;
        result.matrix.M10 = trans.matrix.M10 * matrix.M00 + trans.matrix.M11 * matrix.M10 + trans.matrix.M12 * matrix.M20;
        result.matrix.M11 = trans.matrix.M10 * matrix.M01 + trans.matrix.M11 * matrix.M11 + trans.matrix.M12 * matrix.M21;
        result.matrix.M12 = trans.matrix.M10 * matrix.M02 + trans.matrix.M11 * matrix.M12 + trans.matrix.M12 * matrix.M22;
        result.matrix.M20 = trans.matrix.M20 * matrix.M00 + trans.matrix.M21 * matrix.M10 + trans.matrix.M22 * matrix.M20;
        result.matrix.M21 = trans.matrix.M20 * matrix.M01 + trans.matrix.M21 * matrix.M11 + trans.matrix.M22 * matrix.M21;
        result.matrix.M22 = trans.matrix.M20 * matrix.M02 + trans.matrix.M21 * matrix.M12 + trans.matrix.M22 * matrix.M22;

        // Passing this transformation's origin through trans gives trans.matrix × translation +
        // trans.translation, which is where the composed transformation must send the zero point.
        result.translation = trans.Transform(Origin).ToD3Vector();

        return result;
    }
    #endregion

    #region Properties

    public D3Vector Translation => translation;

    public D3Point Origin => translation.ToD3Point();

    public D3Vector VectorX => new D3Vector(matrix.M00, matrix.M10, matrix.M20);

    public D3Vector VectorY => new D3Vector(matrix.M01, matrix.M11, matrix.M21);

    public D3Vector VectorZ => new D3Vector(matrix.M02, matrix.M12, matrix.M22);

    /// <summary>
    /// These are the lengths of the axis columns, so a pure rotation gives 1 for each.
    /// </summary>
    public double ScaleX => VectorX.Length;

    public double ScaleY => VectorY.Length;

    public double ScaleZ => VectorZ.Length;

    /// <summary>
    /// Only the X and Y parts of VectorZ are tested against SpaceEpsilon.
    /// </summary>
    public bool Is2D => Math.Abs(matrix.M02) < Epsilon.SpaceEpsilon && Math.Abs(matrix.M12) < Epsilon.SpaceEpsilon;

    /// <summary>
    /// Requires the translation to be a null vector and every matrix entry to be within tolerance
    /// of the identity.
    /// </summary>
    public bool IsIdentity => translation.IsNull && matrix.IsIdentity;
      
    public bool IsUniform
    {
        get
        {
            // All three axis lengths must be within SpaceEpsilon of ScaleX. For example,
            // CreateScaling(2) is uniform but CreateScaling(2, 2, 3) is not. The angles between
            // the axes are not considered.
            var scale = ScaleX;
            var eps = Epsilon.SpaceEpsilon;
            return Math.Abs(scale - ScaleY) < eps && Math.Abs(scale - ScaleZ) < eps;
        }
    }

    /// <summary>
    /// Each axis is made unit length while its direction and the translation are kept, so scaling
    /// is removed.
    /// </summary>
    public D3Trans Normalized => new D3Trans(translation, VectorX.Normalized, VectorY.Normalized, VectorZ.Normalized);

    public D3Trans? Inverse
    {
        get
        {
            // Returns null when |det| is below NumericEpsilon. Otherwise each entry is a cofactor
            // divided by the determinant. For example, CreateScaling(2) has det 8 and an inverse
            // diagonal of 0.5.
            var matrixDet = MatrixDet;

            if (Math.Abs(matrixDet) < Epsilon.NumericEpsilon)
                return null;

            var inverse = new D3Trans();

            inverse.matrix.M00 = (matrix.M11 * matrix.M22 - matrix.M12 * matrix.M21) / matrixDet;
            inverse.matrix.M10 = -(matrix.M10 * matrix.M22 - matrix.M12 * matrix.M20) / matrixDet;
            inverse.matrix.M20 = (matrix.M10 * matrix.M21 - matrix.M11 * matrix.M20) / matrixDet;

            inverse.matrix.M01 = -(matrix.M01 * matrix.M22 - matrix.M02 * matrix.M21) / matrixDet;
            inverse.matrix.M11 = (matrix.M00 * matrix.M22 - matrix.M02 * matrix.M20) / matrixDet;
            inverse.matrix.M21 = -(matrix.M00 * matrix.M21 - matrix.M01 * matrix.M20) / matrixDet;

            inverse.matrix.M02 = (matrix.M01 * matrix.M12 - matrix.M02 * matrix.M11) / matrixDet;
            inverse.matrix.M12 = -(matrix.M00 * matrix.M12 - matrix.M02 * matrix.M10) / matrixDet;
            inverse.matrix.M22 = (matrix.M00 * matrix.M11 - matrix.M01 * matrix.M10) / matrixDet;

            // Solving y = Mx + t gives x = M⁻¹y − M⁻¹t, so the inverse translation is M⁻¹ applied
            // to −t. For example, a pure translation by (1,2,3) inverts to a translation by
            // (−1,−2,−3). The local name shadows the field, hence the this. prefix.
            D3Point translation = new D3Point(-this.translation.X, -this.translation.Y, -this.translation.Z);
            inverse.translation = inverse.Transform(translation).ToD3Vector();

            return inverse;
        }
    }

    /// <summary>
    /// Cofactor expansion along the first row. The result is 1 for a rotation, 8 for
    /// CreateScaling(2) and negative for a reflection; IsReflecting's triple product gives the same
    /// value.
    /// </summary>
    internal double MatrixDet
        => matrix.M00 * matrix.M11 * matrix.M22 - matrix.M00 * matrix.M12 * matrix.M21 - matrix.M01 * matrix.M10 * matrix.M22 +
           matrix.M01 * matrix.M12 * matrix.M20 + matrix.M02 * matrix.M10 * matrix.M21 - matrix.M02 * matrix.M11 * matrix.M20;

    #endregion Properties

    #region Static methods

    // creates a copy of this Trans object
    private D3Trans CreateClone() => new D3Trans { matrix = matrix, translation = translation };

    public Trans ToTrans()
    {
        // Identity maps straight to Trans.Identity. Any other instance is built from its origin,
        // VectorX and VectorY only; VectorZ is not passed.
        if (ReferenceEquals(this, Identity))
            return Trans.Identity;

        return new Trans(Origin.ToPoint(), VectorX.ToVector(), VectorY.ToVector());
    }

    public D3Trans? GetTransRelativeTo(D3Trans trans2)
    {
        if (trans2 is null)
            throw new ArgumentNullException(nameof(trans2), "trans2 must not be null");

        // The same reference returns Identity, and a singular trans2 returns null. Otherwise this
        // transformation is applied first, followed by the inverse of trans2.
        if (ReferenceEquals(this, trans2))
            return Identity;

        D3Trans? inverse2 = trans2.Inverse;
        if (inverse2 is null)
            return null;

        return this * inverse2;
    }
       
    // matrix coefficients (row-wise)
    // r1 c1
    // r1 c2
    // r1 c3
    // r2 c1
    // r2 c2
    // r2 c3
    // r3 c1
    // r3 c2
    // r3 c3
    public double[] GetMatrix() => new [] {matrix.M00, matrix.M01, matrix.M02,
                                           matrix.M10, matrix.M11, matrix.M12,
                                           matrix.M20, matrix.M21, matrix.M22 };
    #endregion Static methods

    #region ID3Trans implementation

    // transforms "point" with this ID3Trans object
    D3Point ID3Trans.Transform(in D3Point point) => Transform(point);

    #endregion

    /// <summary>
    /// Creates a coordinate system at the origin: X along vectorX, Z orthogonal to vectorX and
    /// vectorY, Y completing a right-handed orthonormal system in the plane of both vectors.
    /// </summary>
    public D3Trans(in D3Point origin, in D3Vector vectorX, in D3Vector vectorY)
    {
        // For example, vectorX (2,0,0) and vectorY (1,1,0) give x = (1,0,0), z = x × vectorY =
        // (0,0,1) and y = z × x = (0,1,0). y needs no normalizing because z and x are orthogonal
        // unit vectors.
        D3Vector x = vectorX.Normalized;
        D3Vector z = x.CrossProduct(vectorY).Normalized;
        D3Vector y = z.CrossProduct(x);
        translation = origin.ToD3Vector();
        matrix.M00 = x.X;
        matrix.M10 = x.Y;
        matrix.M20 = x.Z;
        matrix.M01 = y.X;
        matrix.M11 = y.Y;
        matrix.M21 = y.Z;
        matrix.M02 = z.X;
        matrix.M12 = z.Y;
        matrix.M22 = z.Z;
    }

    /// <summary>
    /// Like <see cref="CreateFromCoordinateSystem"/>, but returns null instead of throwing for
    /// null vectors.
    /// </summary>
    public static D3Trans? SafeCreateCoordinateSystem(in D3Point origin, in D3Vector vectorX, in D3Vector vectorY)
    {
        // Parallel vectors still lead to null through CreateFromCoordinateSystem.
        return vectorX.IsNull || vectorY.IsNull ? null : CreateFromCoordinateSystem(origin, vectorX, vectorY);
    }

    /// <summary>
    /// Creates a rotation by rotAngle (radians, counterclockwise seen against the axis direction)
    /// around the axis through point along vector.
    /// </summary>
    public static D3Trans CreateRotation(in D3Point point, in D3Vector vector, double rotAngle)
    {
        if (vector.IsNull)
            throw new ArgumentException("rotation axis must not be a null vector", nameof(vector));
        // The axis-angle formula below, with c = cos, s = sin and t = 1 − c, needs a unit axis,
        // which is why it is normalized first.
        D3Vector u = vector.Normalized;
        double c = Math.Cos(rotAngle);
        double s = Math.Sin(rotAngle);
        double t = 1.0 - c;
        // The result starts with no translation, so the Transform call that derives the
        // translation applies only the new matrix.
        var result = new D3Trans();
        result.matrix.M00 = t * u.X * u.X + c;
        result.matrix.M01 = t * u.X * u.Y - s * u.Z;
        result.matrix.M02 = t * u.X * u.Z + s * u.Y;
        result.matrix.M10 = t * u.X * u.Y + s * u.Z;
        result.matrix.M11 = t * u.Y * u.Y + c;
        result.matrix.M12 = t * u.Y * u.Z - s * u.X;
        result.matrix.M20 = t * u.X * u.Z - s * u.Y;
        result.matrix.M21 = t * u.Y * u.Z + s * u.X;
        result.matrix.M22 = t * u.Z * u.Z + c;
        // The point on the axis stays where it is.
        result.translation = point - result.Transform(point);
        // For example, the Z axis through (1,0,0) with angle π/2 sends (1,0,0) to (0,1,0) under
        // the matrix, giving translation (1,−1,0), so the origin lands at (1,−1,0).
        return result;
    }

    /// <summary>
    /// Creates a reflection in the plane through point with the given normal.
    /// </summary>
    public static D3Trans CreateReflecting(in D3Point point, in D3Vector planeNormal)
    {
        if (planeNormal.IsNull)
            throw new ArgumentException("plane normal must not be a null vector", nameof(planeNormal));
        D3Vector n = planeNormal.Normalized;
        var result = new D3Trans();
        // The matrix I − 2nnᵀ mirrors across the plane through the zero point with unit normal n.
        // The translation is then derived as in CreateRotation so the whole plane through point
        // stays fixed. For example, point (0,0,5) with normal (0,0,1) gives diagonal (1,1,−1) and
        // translation (0,0,10), so the origin maps to (0,0,10).
        result.matrix.M00 = 1.0 - 2.0 * n.X * n.X;
        result.matrix.M01 = -2.0 * n.X * n.Y;
        result.matrix.M02 = -2.0 * n.X * n.Z;
        result.matrix.M10 = -2.0 * n.Y * n.X;
        result.matrix.M11 = 1.0 - 2.0 * n.Y * n.Y;
        result.matrix.M12 = -2.0 * n.Y * n.Z;
        result.matrix.M20 = -2.0 * n.Z * n.X;
        result.matrix.M21 = -2.0 * n.Z * n.Y;
        result.matrix.M22 = 1.0 - 2.0 * n.Z * n.Z;
        result.translation = point - result.Transform(point);
        return result;
    }

    /// <summary>
    /// True if the transformation changes the orientation (negative determinant).
    /// </summary>
    public bool IsReflecting => VectorX.CrossProduct(VectorY).DotProduct(VectorZ) < 0.0;

    /// <summary>
    /// Adds a translation after this transformation.
    /// </summary>
    public D3Trans Add(in D3Vector vector)
    {
        var result = CreateClone();
        // The translation is applied last, so result(p) = this(p) + vector.
        result.translation = translation + vector;
        return result;
    }

    /// <summary>
    /// Subtracts a translation after this transformation.
    /// </summary>
    public D3Trans Subtract(in D3Vector vector)
    {
        var result = CreateClone();
        // Likewise result(p) = this(p) − vector.
        result.translation = translation - vector;
        return result;
    }
}
