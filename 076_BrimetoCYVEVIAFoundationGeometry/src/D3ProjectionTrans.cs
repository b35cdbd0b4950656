/*
 * Represents a 4x4 homogeneous projective transformation in 3D and applies it to points treated as
 * column vectors, finishing with a divide by the fourth (w) coordinate. The entries live row-major
 * in a private value-type matrix. Instances are built from identity, translation, scaling, 2D or
 * 3D affine transforms, flat or jagged arrays, or a ';'-separated string, and can be written back
 * out through ToString, ToHomogeneous and ToTrans. Composition, scaling and inversion return new
 * instances, and no public member changes an existing instance's matrix after creation. A private
 * four-component vector carries the homogeneous arithmetic used to push a direction through the
 * projective map at a given point.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  public class D3ProjectionTrans : ID3Trans
  {
    /// <summary>
    /// Value-type storage, so assigning it to another variable or field copies all 16 entries;
    /// CreateClone and GetInverted rely on this to work on a copy.
    /// </summary>
    private Matrix matrix;

    // constructors

    public D3ProjectionTrans()
    {
      // The struct field starts zeroed, so M01, M02 and M03 are already 0 and these assignments
      // complete the identity matrix.
      matrix.M00 = matrix.M11 = matrix.M22 = matrix.M33 = 1;
      matrix.M10 = matrix.M12 = matrix.M13 = 0;
      matrix.M20 = matrix.M21 = matrix.M23 = 0;
      matrix.M30 = matrix.M31 = matrix.M32 = 0;
    }

    public D3ProjectionTrans(Trans transformation2D)
    {
      if (transformation2D == null)
        throw new ArgumentNullException(nameof(transformation2D), "transformation2D must not be null");

      // FromTrans replaces the whole matrix, so nothing set before this call survives.
      FromTrans(transformation2D);
    }

    public D3ProjectionTrans(D3Trans transformation3D)
    {
      if (transformation3D == null)
        throw new ArgumentNullException(nameof(transformation3D), "transformation3D must not be null");

      FromTrans(transformation3D);
    }

    public D3ProjectionTrans(IList<double> values)
    {
      if (values == null)
        throw new ArgumentNullException(nameof(values), "camera must not be null");

      if (values.Count != 16)
        throw new ArgumentException("values count must be equal to 16", nameof(values));

      // Values are read row by row: values[0..3] fill row 0, so values[3] lands in M03, the x
      // translation, and values[12..15] form the projective bottom row.
      matrix.M00 = values[0];
      matrix.M01 = values[1];
      matrix.M02 = values[2];
      matrix.M03 = values[3];
      matrix.M10 = values[4];
      matrix.M11 = values[5];
      matrix.M12 = values[6];
      matrix.M13 = values[7];
      matrix.M20 = values[8];
      matrix.M21 = values[9];
      matrix.M22 = values[10];
      matrix.M23 = values[11];
      matrix.M30 = values[12];
      matrix.M31 = values[13];
      matrix.M32 = values[14];
      matrix.M33 = values[15];
    }

    /// <summary>
    /// Mrc holds row r, column c. Because points are multiplied as column vectors, column 3 (M03,
    /// M13, M23) carries the translation and row 3 (M30..M33) produces the homogeneous w.
    /// </summary>
    private struct Matrix
    {
      internal double M00;
      internal double M01;
      internal double M02;
      internal double M03;

      internal double M10;
      internal double M11;
      internal double M12;
      internal double M13;

      internal double M20;
      internal double M21;
      internal double M22;
      internal double M23;

      internal double M30;
      internal double M31;
      internal double M32;
      internal double M33;

      public bool IsIdentity
      {
        get
        {
          // Uses the IsEpsilonEqual overload without an explicit tolerance, whereas IsAffine and
          // AreEqual pass Epsilon.NumericEpsilon.
          return (M00.IsEpsilonEqual(1) && M01.IsEpsilonEqual(0) && M02.IsEpsilonEqual(0) && M03.IsEpsilonEqual(0) &&
                  M10.IsEpsilonEqual(0) && M11.IsEpsilonEqual(1) && M12.IsEpsilonEqual(0) && M13.IsEpsilonEqual(0) &&
                  M20.IsEpsilonEqual(0) && M21.IsEpsilonEqual(0) && M22.IsEpsilonEqual(1) && M23.IsEpsilonEqual(0) &&
                  M30.IsEpsilonEqual(0) && M31.IsEpsilonEqual(0) && M32.IsEpsilonEqual(0) && M33.IsEpsilonEqual(1));
        }
      }

      /// <summary>
      /// Swaps the six pairs above and below the diagonal in place; the diagonal stays put. Calling
      /// it twice restores the original.
      /// </summary>
      public void Transpose()
      {
        double temp = M01;
        M01 = M10;
        M10 = temp;
        temp = M02;
        M02 = M20;
        M20 = temp;
        temp = M03;
        M03 = M30;
        M30 = temp;

        temp = M12;
        M12 = M21;
        M21 = temp;
        temp = M13;
        M13 = M31;
        M31 = temp;
        temp = M23;
        M23 = M32;
        M32 = temp;
      }

      public static bool TryParse(string value, out Matrix matrix)
      {
        if (value == null)
          throw new ArgumentNullException(nameof(value), "value must not be null");

        // An out parameter must be assigned before any return, so a wrong field count yields false
        // with an all-zero matrix.
        matrix = new Matrix();
        // Expects exactly 16 fields in row-major order, the same order ToString writes, so the two
        // round-trip.
        string[] strArray = value.Split(';');
        if (strArray.Length != 16)
          return false;

        // The && chain stops at the first field that fails to parse. In that case the fields
        // before it hold parsed values, the rest stay 0, and the method returns false.
        return ParseStringTools.TryParseDouble(strArray[0], out matrix.M00) &&
               ParseStringTools.TryParseDouble(strArray[1], out matrix.M01) &&
               ParseStringTools.TryParseDouble(strArray[2], out matrix.M02) &&
               ParseStringTools.TryParseDouble(strArray[3], out matrix.M03) &&
               ParseStringTools.TryParseDouble(strArray[4], out matrix.M10) &&
               ParseStringTools.TryParseDouble(strArray[5], out matrix.M11) &&
               ParseStringTools.TryParseDouble(strArray[6], out matrix.M12) &&
               ParseStringTools.TryParseDouble(strArray[7], out matrix.M13) &&
               ParseStringTools.TryParseDouble(strArray[8], out matrix.M20) &&
               ParseStringTools.TryParseDouble(strArray[9], out matrix.M21) &&
               ParseStringTools.TryParseDouble(strArray[10], out matrix.M22) &&
               ParseStringTools.TryParseDouble(strArray[11], out matrix.M23) &&
               ParseStringTools.TryParseDouble(strArray[12], out matrix.M30) &&
               ParseStringTools.TryParseDouble(strArray[13], out matrix.M31) &&
               ParseStringTools.TryParseDouble(strArray[14], out matrix.M32) &&
               ParseStringTools.TryParseDouble(strArray[15], out matrix.M33);
      }

      public override string ToString()
      {
        // This is only an initial capacity; the builder grows if the text turns out longer.
        var stringBuilder = new System.Text.StringBuilder(64 * 6 - 1);

        stringBuilder.Append(ParseStringTools.DoubleToString(M00));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M01));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M02));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M03));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M10));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M11));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M12));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M13));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M20));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M21));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M22));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M23));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M30));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M31));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M32));
        stringBuilder.Append(';');
        stringBuilder.Append(ParseStringTools.DoubleToString(M33));

        return stringBuilder.ToString();
      }

      /// <summary>
      /// Every entry is scaled, including the bottom row. Transform(D3Point) therefore maps points
      /// to the same place, because x, y, z and w all grow by the same factor. The stored entries,
      /// ToTrans, AreEqual and the determinant (multiplied by scale^4) do change.
      /// </summary>
      internal void Scale(double scale)
      {
        M00 *= scale;
        M01 *= scale;
        M02 *= scale;
        M03 *= scale;
        M10 *= scale;
        M11 *= scale;
        M12 *= scale;
        M13 *= scale;
        M20 *= scale;
        M21 *= scale;
        M22 *= scale;
        M23 *= scale;
        M30 *= scale;
        M31 *= scale;
        M32 *= scale;
        M33 *= scale;
      }
    }

    // public properties
    public D3Trans AffinePart => ToTrans();

    /// <summary>
    /// True when the bottom row is (0, 0, 0, 1) within Epsilon.NumericEpsilon. Then w is always 1,
    /// and Transform(D3Point) reduces to linear part plus translation.
    /// </summary>
    public bool IsAffine => matrix.M30.IsEpsilonEqual(0, Epsilon.NumericEpsilon) && matrix.M31.IsEpsilonEqual(0, Epsilon.NumericEpsilon) && matrix.M32.IsEpsilonEqual(0, Epsilon.NumericEpsilon) && matrix.M33.IsEpsilonEqual(1, Epsilon.NumericEpsilon);

    public bool IsIdentity => this.matrix.IsIdentity;

    /// <summary>
    /// Recomputed on every access through the determinant and adjugate; it is null when the matrix
    /// is singular within Epsilon.NumericEpsilon.
    /// </summary>
    public D3ProjectionTrans Inverse => GetInverted();

    public double MatrixDeterminant => Determinant();

    // operators
    public static D3ProjectionTrans operator *(D3ProjectionTrans trans1, D3ProjectionTrans trans2)
    {
      if (trans1 == null)
        throw new ArgumentNullException(nameof(trans1), "trans1 must not be null");
      if (trans2 == null)
        throw new ArgumentNullException(nameof(trans2), "trans2 must not be null");

      // The product applies trans1 first and trans2 second; see Multiply(D3ProjectionTrans) for
      // the order of the underlying matrix product.
      return trans1.Multiply(trans2);
    }

    public static D3ProjectionTrans operator *(D3ProjectionTrans trans, double scale)
    {
      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");
      // A zero factor is rejected here even though Multiply(double) checks again, so the error
      // names this operator's parameter.
      if (scale.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
        throw new ArgumentException("scale must not equal zero", nameof(scale));

      return trans.Multiply(scale);
    }

    public static D3ProjectionTrans operator *(double scale, D3ProjectionTrans trans)
    {
      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");
      if (scale.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
        throw new ArgumentException("scale must not equal zero", nameof(scale));

      return trans.Multiply(scale);
    }

    // cast operators
    public static implicit operator D3ProjectionTrans(Trans transformation2D)
    {
      // Unlike the constructor, the implicit conversion maps null to null instead of throwing.
      return transformation2D == null ? null : new D3ProjectionTrans(transformation2D);
    }

    public static implicit operator D3ProjectionTrans(D3Trans transformation2D)
    {
      return transformation2D == null ? null : new D3ProjectionTrans(transformation2D);
    }

    // public static methods
    public static D3ProjectionTrans ToD3ProjectionTrans(D3Trans transformation2D)
    {
      // Unlike the implicit conversion from D3Trans, this factory throws on null.
      if (transformation2D == null)
        throw new ArgumentNullException(nameof(transformation2D), "transformation2D must not be null");

      return new D3ProjectionTrans(transformation2D);
    }

    public static D3ProjectionTrans CreateIdentity()
    {
      return new D3ProjectionTrans();
    }

    public static D3ProjectionTrans CreateTranslation(in D3Vector vector)
    {
      // The identity constructor runs first; the nested initializer then overwrites only column 3
      // of the field in place. CreateTranslation(1, 2, 3) moves the origin to (1, 2, 3).
      return new D3ProjectionTrans() { matrix = { M03 = vector.X, M13 = vector.Y, M23 = vector.Z } };
    }

    public static D3ProjectionTrans CreateTranslation(double translationX, double translationY, double translationZ)
    {
      return new D3ProjectionTrans() { matrix = { M03 = translationX, M13 = translationY, M23 = translationZ } };
    }

    public static D3ProjectionTrans CreateScaling(double scale)
    {
      if (scale.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
        throw new ArgumentException("scale must not equal zero", nameof(scale));

      // M33 stays 1, so this is a uniform 3D scaling. With scale 2, the point (1, 1, 1) maps to
      // (2, 2, 2), and the determinant is 2*2*2*1 = 8.
      return new D3ProjectionTrans() { matrix = { M00 = scale, M11 = scale, M22 = scale } };
    }

    public static D3ProjectionTrans CreateFromTrans(Trans transformation2D)
    {
      if (transformation2D == null)
        throw new ArgumentNullException(nameof(transformation2D), "transformation2D must not be null");

      return new D3ProjectionTrans(transformation2D);
    }

    public static bool AreEqual(D3ProjectionTrans trans1, D3ProjectionTrans trans2)
    {
      // No == operator is declared for this class, so this compares references: the same instance
      // or two nulls give true.
      if (trans1 == trans2)
        return true;

      if (trans1 == null || trans2 == null)
        return false;

      // Each of the 16 entries must match within the same absolute tolerance; no scale-invariant
      // comparison is made.
      double epsilon = Epsilon.NumericEpsilon;
      return trans1.matrix.M00.IsEpsilonEqual(trans2.matrix.M00, epsilon) &&
             trans1.matrix.M01.IsEpsilonEqual(trans2.matrix.M01, epsilon) &&
             trans1.matrix.M02.IsEpsilonEqual(trans2.matrix.M02, epsilon) &&
             trans1.matrix.M03.IsEpsilonEqual(trans2.matrix.M03, epsilon) &&
             trans1.matrix.M10.IsEpsilonEqual(trans2.matrix.M10, epsilon) &&
             trans1.matrix.M11.IsEpsilonEqual(trans2.matrix.M11, epsilon) &&
             trans1.matrix.M12.IsEpsilonEqual(trans2.matrix.M12, epsilon) &&
             trans1.matrix.M13.IsEpsilonEqual(trans2.matrix.M13, epsilon) &&
             trans1.matrix.M20.IsEpsilonEqual(trans2.matrix.M20, epsilon) &&
             trans1.matrix.M21.IsEpsilonEqual(trans2.matrix.M21, epsilon) &&
             trans1.matrix.M22.IsEpsilonEqual(trans2.matrix.M22, epsilon) &&
             trans1.matrix.M23.IsEpsilonEqual(trans2.matrix.M23, epsilon) &&
             trans1.matrix.M30.IsEpsilonEqual(trans2.matrix.M30, epsilon) &&
             trans1.matrix.M31.IsEpsilonEqual(trans2.matrix.M31, epsilon) &&
             trans1.matrix.M32.IsEpsilonEqual(trans2.matrix.M32, epsilon) &&
             trans1.matrix.M33.IsEpsilonEqual(trans2.matrix.M33, epsilon);
    }

    public static D3ProjectionTrans CreateFromHomogeneous(double[][] homogenousMatrix, bool columnWise)
    {
      if (homogenousMatrix == null)
        throw new ArgumentNullException(nameof(homogenousMatrix), "homogenousMatrix must not be null");

      // Requires four non-null rows, each of length 4, before any element is read, so no index can
      // go out of range.
      if (homogenousMatrix.Length != 4 || homogenousMatrix[0] == null || homogenousMatrix[1] == null ||
          homogenousMatrix[2] == null || homogenousMatrix[3] == null)
        throw new ArgumentException("matrix must be 4x4", nameof(homogenousMatrix));

      if (homogenousMatrix[0].Length != 4 || homogenousMatrix[1].Length != 4 || homogenousMatrix[2].Length != 4 ||
          homogenousMatrix[3].Length != 4)
        throw new ArgumentException("matrix must be 4x4", nameof(homogenousMatrix));

      // homogenousMatrix[r][c] is copied to Mrc. If columnWise is false, the result is transposed,
      // so the inner arrays are read as columns. ToHomogeneous with the same flag gives back the
      // same layout.
      D3ProjectionTrans d3ProjectionTrans = new D3ProjectionTrans() { matrix = { M00 = homogenousMatrix[0][0], M01 = homogenousMatrix[0][1], M02 = homogenousMatrix[0][2], M03 = homogenousMatrix[0][3], M10 = homogenousMatrix[1][0], M11 = homogenousMatrix[1][1], M12 = homogenousMatrix[1][2], M13 = homogenousMatrix[1][3], M20 = homogenousMatrix[2][0], M21 = homogenousMatrix[2][1], M22 = homogenousMatrix[2][2], M23 = homogenousMatrix[2][3], M30 = homogenousMatrix[3][0], M31 = homogenousMatrix[3][1], M32 = homogenousMatrix[3][2], M33 = homogenousMatrix[3][3] } };
      if (!columnWise)
        d3ProjectionTrans.matrix.Transpose();

      return d3ProjectionTrans;
    }

    public static D3ProjectionTrans CreateFromHomogeneousFlatArray(double[] trans, bool columnWise)
    {
      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      if (trans.Length != 16)
        throw new ArgumentException("trans must have length 16", nameof(trans));

      // trans[4c + r] fills Mrc, so each run of four values becomes a column and a translation
      // sits in trans[12..14]. When columnWise is false, the transpose makes the runs rows, and
      // the translation comes from trans[3], trans[7] and trans[11]. In this method columnWise
      // true means column runs, while in CreateFromHomogeneous it means row arrays.
      D3ProjectionTrans d3ProjectionTrans = new D3ProjectionTrans() { matrix = { M00 = trans[0], M01 = trans[4], M02 = trans[8], M03 = trans[12], M10 = trans[1], M11 = trans[5], M12 = trans[9], M13 = trans[13], M20 = trans[2], M21 = trans[6], M22 = trans[10], M23 = trans[14], M30 = trans[3], M31 = trans[7], M32 = trans[11], M33 = trans[15] } };
      if (!columnWise)
        d3ProjectionTrans.matrix.Transpose();

      return d3ProjectionTrans;
    }

    public static D3ProjectionTrans TryParse(string value)
    {
      if (value == null)
        throw new ArgumentNullException(nameof(value), "value must not be null");

      // Only the first block is used; any further blocks are ignored.
      string[] blocks = ParseStringTools.ParseBlocks(value);
      if (blocks == null || blocks.Length < 1)
        return null;

      D3ProjectionTrans d3ProjectionTrans = new D3ProjectionTrans();
      // Parses straight into the fresh instance's field. On failure the instance is dropped and
      // null is returned, so a partly filled matrix is never handed out.
      if (!Matrix.TryParse(blocks[0], out d3ProjectionTrans.matrix))
        return null;

      return d3ProjectionTrans;
    }

    public override string ToString()
    {
      ParseStringTools parseStringTools = new ParseStringTools(1);
      // Wraps the row-major, ';'-separated matrix text as a single block, the form TryParse reads
      // back through its first block.
      parseStringTools.AppendBlock(matrix.ToString());

      return parseStringTools.ToString();
    }

    public double[][] ToHomogeneous(bool columnWise)
    {
      double[][] numArray = new double[4][];
      // With columnWise true each inner array is a row of the matrix; otherwise each inner array
      // is a column.
      if (columnWise)
      {
        numArray[0] = new double[] { matrix.M00, matrix.M01, matrix.M02, matrix.M03 };
        numArray[1] = new double[] { matrix.M10, matrix.M11, matrix.M12, matrix.M13 };
        numArray[2] = new double[] { matrix.M20, matrix.M21, matrix.M22, matrix.M23 };
        numArray[3] = new double[] { matrix.M30, matrix.M31, matrix.M32, matrix.M33 };
      }
      else
      {
        numArray[0] = new double[] { matrix.M00, matrix.M10, matrix.M20, matrix.M30 };
        numArray[1] = new double[] { matrix.M01, matrix.M11, matrix.M21, matrix.M31 };
        numArray[2] = new double[] { matrix.M02, matrix.M12, matrix.M22, matrix.M32 };
        numArray[3] = new double[] { matrix.M03, matrix.M13, matrix.M23, matrix.M33 };
      }
      return numArray;
    }

    public D3Point Transform(in D3Point point)
    {
      // Full homogeneous product with the point's w taken as 1. With M32 = 1, M33 = 0 and an
      // identity upper part, w equals z, so (2, 4, 2) maps to (1, 2, 1).
      double x = matrix.M00 * point.X + matrix.M01 * point.Y + matrix.M02 * point.Z + matrix.M03;
      double y = matrix.M10 * point.X + matrix.M11 * point.Y + matrix.M12 * point.Z + matrix.M13;
      double z = matrix.M20 * point.X + matrix.M21 * point.Y + matrix.M22 * point.Z + matrix.M23;
      double w = matrix.M30 * point.X + matrix.M31 * point.Y + matrix.M32 * point.Z + matrix.M33;
      // For an affine matrix w is 1. When w is 0, double division yields infinities or NaN rather
      // than an exception.
      return new D3Point(x / w, y / w, z / w);
    }

    /// <summary>
    /// Maps a direction attached to a point by differentiating the projective map. With P = M(p,1)
    /// and D = M(d,0), the result is the xyz part of (D * P.w - P * D.w) / P.w², which is the
    /// quotient rule applied to x/w, y/w and z/w.
    /// </summary>
    public D3Vector Transform(in D3Point point, in D3Vector direction)
    {
      // Directions get w = 0 so translation does not affect them; the point gets w = 1 so it does.
      // For an affine matrix P.w = 1 and D.w = 0, so the result is just the linear part times the
      // direction.
      D4Vector direction4 = new D4Vector { X = direction.X, Y = direction.Y, Z = direction.Z, W = 0.0 };
      D4Vector point4 = new D4Vector() { X = point.X, Y = point.Y, Z = point.Z, W = 1.0 };
      var pointImage = Transform(point4);
      var directionImage = Transform(direction4);
      var denom = pointImage.W * pointImage.W;
      // D4Vector is a struct, so these assignments copy. Scaling the copies leaves pointImage and
      // directionImage intact, which matters because directionImage.W is still read after
      // directionTerm has been scaled.
      var directionTerm = directionImage;
      directionTerm.Multiply(pointImage.W);
      var pointTerm = pointImage;
      pointTerm.Multiply(directionImage.W);
      var derivative = directionTerm - pointTerm;
      // If the squared w is near zero, Divide returns without dividing and the undivided
      // difference is returned.
      derivative.Divide(denom);
      // The W component of the derivative is computed but not part of the result.
      return new D3Vector(derivative.X, derivative.Y, derivative.Z);
    }

    public D3ProjectionTrans Multiply(double scale)
    {
      if (scale.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
        throw new ArgumentException("scale must not equal zero", nameof(scale));

      // Scales a copy, so this instance keeps its entries. Any nonzero factor leaves the mapped
      // points unchanged, as described at Matrix.Scale.
      var result = this.CreateClone();
      result.matrix.Scale(scale);
      return result;
    }

    public D3ProjectionTrans Multiply(D3ProjectionTrans trans)
    {
      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      var result = new D3ProjectionTrans();
      // Entry (i, j) is the sum over k of trans[i][k] * this[k][j], so the result is trans · this:
      // this transform acts first, then trans. For this = translation (1,0,0) and trans = scaling
      // 2, M03 = 2 * 1, so the origin goes to (1,0,0) and then to (2,0,0).
      result.matrix.M00 = trans.matrix.M00 * matrix.M00 + trans.matrix.M01 * matrix.M10 + trans.matrix.M02 * matrix.M20 + trans.matrix.M03 * matrix.M30;
      result.matrix.M01 = trans.matrix.M00 * matrix.M01 + trans.matrix.M01 * matrix.M11 + trans.matrix.M02 * matrix.M21 + trans.matrix.M03 * matrix.M31;
      result.matrix.M02 = trans.matrix.M00 * matrix.M02 + trans.matrix.M01 * matrix.M12 + trans.matrix.M02 * matrix.M22 + trans.matrix.M03 * matrix.M32;
      result.matrix.M03 = trans.matrix.M00 * matrix.M03 + trans.matrix.M01 * matrix.M13 + trans.matrix.M02 * matrix.M23 + trans.matrix.M03 * matrix.M33;

      result.matrix.M10 = trans.matrix.M10 * matrix.M00 + trans.matrix.M11 * matrix.M10 + trans.matrix.M12 * matrix.M20 + trans.matrix.M13 * matrix.M30;
      result.matrix.M11 = trans.matrix.M10 * matrix.M01 + trans.matrix.M11 * matrix.M11 + trans.matrix.M12 * matrix.M21 + trans.matrix.M13 * matrix.M31;
      result.matrix.M12 = trans.matrix.M10 * matrix.M02 + trans.matrix.M11 * matrix.M12 + trans.matrix.M12 * matrix.M22 + trans.matrix.M13 * matrix.M32;
      result.matrix.M13 = trans.matrix.M10 * matrix.M03 + trans.matrix.M11 * matrix.M13 + trans.matrix.M12 * matrix.M23 + trans.matrix.M13 * matrix.M33;

      result.matrix.M20 = trans.matrix.M20 * matrix.M00 + trans.matrix.M21 * matrix.M10 + trans.matrix.M22 * matrix.M20 + trans.matrix.M23 * matrix.M30;
      result.matrix.M21 = trans.matrix.M20 * matrix.M01 + trans.matrix.M21 * matrix.M11 + trans.matrix.M22 * matrix.M21 + trans.matrix.M23 * matrix.M31;
      result.matrix.M22 = trans.matrix.M20 * matrix.M02 + trans.matrix.M21 * matrix.M12 + trans.matrix.M22 * matrix.M22 + trans.matrix.M23 * matrix.M32;
      result.matrix.M23 = trans.matrix.M20 * matrix.M03 + trans.matrix.M21 * matrix.M13 + trans.matrix.M22 * matrix.M23 + trans.matrix.M23 * matrix.M33;

      result.matrix.M30 = trans.matrix.M30 * matrix.M00 + trans.matrix.M31 * matrix.M10 + trans.matrix.M32 * matrix.M20 + trans.matrix.M33 * matrix.M30;
      result.matrix.M31 = trans.matrix.M30 * matrix.M01 + trans.matrix.M31 * matrix.M11 + trans.matrix.M32 * matrix.M21 + trans.matrix.M33 * matrix.M31;
      result.matrix.M32 = trans.matrix.M30 * matrix.M02 + trans.matrix.M31 * matrix.M12 + trans.matrix.M32 * matrix.M22 + trans.matrix.M33 * matrix.M32;
      result.matrix.M33 = trans.matrix.M30 * matrix.M03 + trans.matrix.M31 * matrix.M13 + trans.matrix.M32 * matrix.M23 + trans.matrix.M33 * matrix.M33;

      return result;
    }

    private void FromTrans(Trans trans)
    {
      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      Vector vectorX = trans.VectorX;
      Vector vectorY = trans.VectorY;
      // Embeds the 2D transform: VectorX and VectorY become the first two columns, the 2D
      // translation goes into M03 and M13, and z and w pass through unchanged via M22 = M33 = 1.
      // All other entries stay 0.
      matrix = new Matrix() { M00 = vectorX.X, M01 = vectorY.X, M10 = vectorX.Y, M11 = vectorY.Y, M22 = 1, M03 = trans.Translation.X, M13 = trans.Translation.Y, M33 = 1 };
    }

    private void FromTrans(D3Trans trans)
    {
      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      var vectorX = trans.VectorX;
      var vectorY = trans.VectorY;
      var vectorZ = trans.VectorZ;
      var translation = trans.Translation;
      // The three axis vectors become columns 0 to 2 and the translation column 3, with an affine
      // bottom row. ToTrans reads the same columns back.
      matrix = new Matrix() { M00 = vectorX.X, M01 = vectorY.X, M02 = vectorZ.X, M03 = translation.X, M10 = vectorX.Y, M11 = vectorY.Y, M12 = vectorZ.Y, M13 = translation.Y, M20 = vectorX.Z, M21 = vectorY.Z, M22 = vectorZ.Z, M23 = translation.Z, M30 = 0.0, M31 = 0.0, M32 = 0.0, M33 = 1.0 };
    }

    /// <summary>
    /// Reads columns 0 to 3 back into a D3Trans and ignores the bottom row, so any perspective part
    /// is lost. A matrix built from a D3Trans round-trips exactly.
    /// </summary>
    public D3Trans ToTrans()
    {
      var translation = new D3Vector(matrix.M03, matrix.M13, matrix.M23);
      var vectorX = new D3Vector(matrix.M00, matrix.M10, matrix.M20);
      var vectorY = new D3Vector(matrix.M01, matrix.M11, matrix.M21);
      var vectorZ = new D3Vector(matrix.M02, matrix.M12, matrix.M22);
      return new D3Trans(in translation, in vectorX, in vectorY, in vectorZ);
    }

    private D3ProjectionTrans CreateClone()
    {
      // Struct assignment copies all 16 entries, so the clone and this instance never share
      // storage.
      return new D3ProjectionTrans() { matrix = this.matrix };
    }

    private static double Determinant3X3(double m00, double m01, double m02, double m10, double m11, double m12, double m20, double m21, double m22)
    {
      // Expansion of a 3x3 determinant along its first row; the six terms carry the alternating
      // signs.
      return m00 * m11 * m22 - m00 * m12 * m21 - m01 * m10 * m22 + m01 * m12 * m20 + m02 * m10 * m21 - m02 * m11 * m20;
    }

    private double Determinant()
    {
      // Laplace expansion along row 0: each 3x3 minor drops row 0 and the column of the entry it
      // multiplies, and the signs alternate + - + -. For CreateScaling(2) only the first term
      // survives, giving 2 * (2*2*1) = 8.
      var determinat11 = Determinant3X3(matrix.M11, matrix.M12, matrix.M13, matrix.M21, matrix.M22, matrix.M23, matrix.M31, matrix.M32, matrix.M33);
      var determinat12 = Determinant3X3(matrix.M10, matrix.M12, matrix.M13, matrix.M20, matrix.M22, matrix.M23, matrix.M30, matrix.M32, matrix.M33);
      var determinat13 = Determinant3X3(matrix.M10, matrix.M11, matrix.M13, matrix.M20, matrix.M21, matrix.M23, matrix.M30, matrix.M31, matrix.M33);
      var determinat14 = Determinant3X3(matrix.M10, matrix.M11, matrix.M12, matrix.M20, matrix.M21, matrix.M22, matrix.M30, matrix.M31, matrix.M32);

      var result = matrix.M00 * determinat11;
      result -= matrix.M01 * determinat12;
      result += matrix.M02 * determinat13;
      result -= matrix.M03 * determinat14;
      return result;
    }

    private D3ProjectionTrans GetInverted()
    {
      // A determinant within Epsilon.NumericEpsilon of zero makes the matrix count as singular,
      // and null is returned instead of dividing.
      var det = MatrixDeterminant;
      if (det.IsEpsilonEqual(0, Epsilon.NumericEpsilon))
        return null;

      // m is a copy, so transposing it leaves this instance untouched; the transpose lets each
      // entry below be written as the signed minor at the same position.
      var m = matrix;
      m.Transpose();
      var result = new D3ProjectionTrans();
      // Each entry is the signed 3x3 minor of the transposed matrix divided by the determinant,
      // giving adjugate / det. The inverse of translation (1, 2, 3) is translation (-1, -2, -3).
      result.matrix.M00 = Determinant3X3(m.M11, m.M12, m.M13, m.M21, m.M22, m.M23, m.M31, m.M32, m.M33) / det;
      result.matrix.M01 = -Determinant3X3(m.M10, m.M12, m.M13, m.M20, m.M22, m.M23, m.M30, m.M32, m.M33) / det;
      result.matrix.M02 = Determinant3X3(m.M10, m.M11, m.M13, m.M20, m.M21, m.M23, m.M30, m.M31, m.M33) / det;
      result.matrix.M03 = -Determinant3X3(m.M10, m.M11, m.M12, m.M20, m.M21, m.M22, m.M30, m.M31, m.M32) / det;

      result.matrix.M10 = -Determinant3X3(m.M01, m.M02, m.M03, m.M21, m.M22, m.M23, m.M31, m.M32, m.M33) / det;
      result.matrix.M11 = Determinant3X3(m.M00, m.M02, m.M03, m.M20, m.M22, m.M23, m.M30, m.M32, m.M33) / det;
      result.matrix.M12 = -Determinant3X3(m.M00, m.M01, m.M03, m.M20, m.M21, m.M23, m.M30, m.M31, m.M33) / det;
      result.matrix.M13 = Determinant3X3(m.M00, m.M01, m.M02, m.M20, m.M21, m.M22, m.M30, m.M31, m.M32) / det;

      result.matrix.M20 = Determinant3X3(m.M01, m.M02, m.M03, m.M11, m.M12, m.M13, m.M31, m.M32, m.M33) / det;
      result.matrix.M21 = -Determinant3X3(m.M00, m.M02, m.M03, m.M10, m.M12, m.M13, m.M30, m.M32, m.M33) / det;
      result.matrix.M22 = Determinant3X3(m.M00, m.M01, m.M03, m.M10, m.M11, m.M13, m.M30, m.M31, m.M33) / det;
      result.matrix.M23 = -Determinant3X3(m.M00, m.M01, m.M02, m.M10, m.M11, m.M12, m.M30, m.M31, m.M32) / det;

      result.matrix.M30 = -Determinant3X3(m.M01, m.M02, m.M03, m.M11, m.M12, m.M13, m.M21, m.M22, m.M23) / det;
      result.matrix.M31 = Determinant3X3(m.M00, m.M02, m.M03, m.M10, m.M12, m.M13, m.M20, m.M22, m.M23) / det;
      result.matrix.M32 = -Determinant3X3(m.M00, m.M01, m.M03, m.M10, m.M11, m.M13, m.M20, m.M21, m.M23) / det;
      result.matrix.M33 = Determinant3X3(m.M00, m.M01, m.M02, m.M10, m.M11, m.M12, m.M20, m.M21, m.M22) / det;

      return result;
    }

    /// <summary>
    /// Homogeneous four-component value used only inside this class; its Multiply and Divide change
    /// the instance in place.
    /// </summary>
    private struct D4Vector
    {
      internal double X;
      internal double Y;
      internal double Z;
      internal double W;

      internal void Multiply(double value)
      {
        X *= value;
        Y *= value;
        Z *= value;
        W *= value;
      }

      internal void Divide(double value)
      {
        // A near-zero divisor, using the overload without an explicit tolerance, leaves all four
        // components unchanged instead of dividing.
        if (value.IsEpsilonEqual(0))
          return;

        X /= value;
        Y /= value;
        Z /= value;
        W /= value;
      }

      public static D4Vector operator -(D4Vector op1, D4Vector op2)
      {
        return new D4Vector { X = op1.X - op2.X, Y = op1.Y - op2.Y, Z = op1.Z - op2.Z, W = op1.W - op2.W };
      }
    }

    private D4Vector Transform(D4Vector vector)
    {
      // Full 4x4 product with no division by w, so point and direction images keep their
      // homogeneous form for the derivative in Transform(D3Point, D3Vector).
      return new D4Vector { X = matrix.M00 * vector.X + matrix.M01 * vector.Y + matrix.M02 * vector.Z + matrix.M03 * vector.W, Y = matrix.M10 * vector.X + matrix.M11 * vector.Y + matrix.M12 * vector.Z + matrix.M13 * vector.W, Z = matrix.M20 * vector.X + matrix.M21 * vector.Y + matrix.M22 * vector.Z + matrix.M23 * vector.W, W = matrix.M30 * vector.X + matrix.M31 * vector.Y + matrix.M32 * vector.Z + matrix.M33 * vector.W };
    }

    D3Point ID3Trans.Transform(in D3Point point)
    {
      // Interface callers get the same projective result, including the divide by w, as direct
      // callers of the public Transform.
      return Transform(in point);
    }
  }
}
