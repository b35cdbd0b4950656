/*
 * Represents a 4×4 homogeneous transformation matrix. Its upper-left 3×3 block is the linear part,
 * column 3 in rows 0–2 is the translation, and row 3 is 0 0 0 1 for matrices built by the
 * constructors and factories. Points and vectors act as columns: MappingFrom stores axes as
 * columns, and in a product the right-hand factor acts first. Because the struct wraps an array, a
 * copy shares its entries with the original. Clone, CloneAffine and the operators therefore
 * allocate new arrays, while the Invert methods, Set and the setters change the array in place.
 * Equality compares entries within Matrix3DEpsilon.
 */
using Telmelia.Framework.Core.Math.FloatingPointTools;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Telmelia.Framework.Core.Math.Tensors
{
    [DataContract]
    public struct Matrix3D
    {
        /// <summary>
        /// Per-entry tolerance used by ==, Equals and the default of EqualsEps.
        /// </summary>
        public const double Matrix3DEpsilon = 1E-5;

        public const byte Matrix3DComponentsLow = 0;
        /// <summary>
        /// Last valid row and column index; loops use &lt;= with it to cover indices 0 through 3.
        /// </summary>
        public const byte Matrix3DComponentsHigh = 3;

        /// <summary>
        /// Row-major 4×4 storage. Every constructor and factory allocates it, but default(Matrix3D)
        /// leaves it null, and assigning the struct copies only this reference, so both copies
        /// share the same entries.
        /// </summary>
        private double[,] values;

        /// <summary>
        /// Row-major copy of values for the data contract serializer, which cannot handle
        /// multi-dimensional arrays.
        /// </summary>
        [DataMember(Name = "values")]
        private double[] SerializedValues
        {
            get
            {
                // A null array serializes as null, and the setter turns null back into a null
                // array.
                if (values == null) return null;
                var flat = new double[values.Length];
                // BlockCopy counts bytes and copies a rectangular array in row-major order, so
                // flat[r * 4 + c] holds values[r, c]; for example, the translation X at [0, 3]
                // lands at flat[3].
                Buffer.BlockCopy(values, 0, flat, 0, flat.Length * sizeof(double));
                return flat;
            }
            set
            {
                if (value == null) { values = null; return; }
                // Always allocates 4×4. An input shorter than 16 leaves the remaining entries zero
                // (diagonal included), while a longer one makes BlockCopy throw ArgumentException.
                values = new double[Matrix3DComponentsHigh + 1, Matrix3DComponentsHigh + 1];
                Buffer.BlockCopy(value, 0, values, 0, value.Length * sizeof(double));
            }
        }

        /// <summary>
        /// Builds an affine matrix from a 3×3 linear part; the translation column is zero and row 3
        /// is 0 0 0 1.
        /// </summary>
        public Matrix3D(double m11, double m12, double m13,
            double m21, double m22, double m23,
            double m31, double m32, double m33)
        {
            this.values = new[,] {
                { m11, m12, m13, 0 },
                { m21, m22, m23, 0 },
                { m31, m32, m33, 0 },
                { 0, 0, 0, 1 } };
        }

        /// <summary>
        /// Writes 1.0 on the diagonal of the caller's array and keeps that array itself, not a
        /// copy. IdentityMatrix passes a fresh zeroed array, so the result is the identity.
        /// </summary>
        private Matrix3D(double[,] values)
        {
            this.values = values;
            for (byte i = 0; i <= Matrix3DComponentsHigh; i++)
                values[i, i] = 1.0;
        }

        /// <summary>
        /// Reads and writes the shared array directly. An index above 3 throws
        /// IndexOutOfRangeException, and writing through a struct copy also changes the original.
        /// </summary>
        public double this[byte row, byte column]
        {
            get { return values[row, column]; }
            set { values[row, column] = value; }
        }
        
        /// <summary>
        /// Starts from a fresh identity and clears its diagonal, so each access returns a new
        /// all-zero array, including entry [3,3].
        /// </summary>
        public static Matrix3D ZeroMatrix { 
            get
            {
                var mat = Matrix3D.IdentityMatrix;
                for (byte i = 0; i <= Matrix3DComponentsHigh; i++)
                    mat.values[i, i] = 0;
                return mat;
            }
        }

        /// <summary>
        /// Allocates a new array on each access, so mutating the returned matrix never affects
        /// later identities.
        /// </summary>
        public static Matrix3D IdentityMatrix { get { return new Matrix3D(new double[4, 4]); } }

        /// <summary>
        /// Determinant of the upper-left 3×3 block only, by the rule of Sarrus; the translation and
        /// row 3 are ignored. For row 3 = 0 0 0 1 this equals the full 4×4 determinant. For
        /// example, StretchMatrix(2, 3, 4) gives 24.
        /// </summary>
        public double Determinant
        {
            get
            {
                return (values[0, 0] * values[1, 1] * values[2, 2]) 
                        +(values[1, 0] * values[2, 1] * values[0, 2]) 
                        +(values[0, 1] * values[1, 2] * values[2, 0])
                        -(values[0, 2] * values[1, 1] * values[2, 0])
                        -(values[0, 1] * values[1, 0] * values[2, 2])
                        -(values[0, 0] * values[1, 2] * values[2, 1]);
            }
        }

        /// <summary>
        /// Sums all four diagonal entries, including [3,3], so an affine matrix's trace is one more
        /// than its linear part's; the identity gives 4.
        /// </summary>
        public double Trace { get { return values[0, 0] + values[1, 1] + values[2, 2] + values[3, 3]; } }

        /// <summary>
        /// Starts from ZeroMatrix and overwrites all 16 entries with values[c, r]. The translation
        /// column therefore becomes row 3, and an affine input yields a result whose row 3 holds
        /// the translation.
        /// </summary>
        public Matrix3D Transposed { get
            {
                var mat = Matrix3D.ZeroMatrix;

                for (byte r = 0; r <= Matrix3DComponentsHigh; r++)
                    for (byte c = 0; c <= Matrix3DComponentsHigh; c++)
                        mat.Set(r, c, values[c, r]);

                return mat;
            }

        }

        /// <summary>
        /// Builds the adjugate of the 3×3 block. The cofactors are written into m, whose row and
        /// column 3 are zero apart from [3,3] = 1, and the transpose below turns the cofactor
        /// matrix into the adjugate. For StretchMatrix(2, 3, 4) the cofactors are 12, 8 and 6 on
        /// the diagonal.
        /// </summary>
        public Matrix3D Adjuncted { get
            {
                var m = Matrix3D.ZeroMatrix;

                m[0, 0] = values[2, 2] * values[1, 1] - values[1, 2] * values[2, 1];
                m[0, 1] = values[1, 2] * values[2, 0] - values[1, 0] * values[2, 2];
                m[0, 2] = values[1, 0] * values[2, 1] - values[1, 1] * values[2, 0];
                m[1, 0] = values[0, 2] * values[2, 1] - values[0, 1] * values[2, 2];
                m[1, 1] = values[0, 0] * values[2, 2] - values[0, 2] * values[2, 0];
                m[1, 2] = values[0, 1] * values[2, 0] - values[0, 0] * values[2, 1];
                m[2, 0] = values[0, 1] * values[1, 2] - values[0, 2] * values[1, 1];
                m[2, 1] = values[0, 2] * values[1, 0] - values[0, 0] * values[1, 2];
                m[2, 2] = values[0, 0] * values[1, 1] - values[0, 1] * values[1, 0];
                m[3, 3] = 1;

                m = m.Transposed;
                // After the transpose, column 3 of m is zero; this copies the original translation
                // column into the result unchanged.
                m.Translation = this.Translation;
                return m;
            }
        }

        /// <summary>
        /// Returns an inverted copy and leaves this matrix unchanged. CloneAffine resets row 3 to 0
        /// 0 0 1, so only rows 0–2 of this matrix reach the inversion.
        /// </summary>
        public Matrix3D InvertedAffine()
        {
            var inverted = this.CloneAffine();
            inverted.InvertAffine();
            return inverted;
        }

        /// <summary>
        /// Column 3, rows 0–2. Setting it writes into the shared array, so it also alters any
        /// struct copies that share that array.
        /// </summary>
        public Vector3D Translation 
        {
            get { return new Vector3D(this.values[0, 3], this.values[1, 3], this.values[2, 3]); }
            set
            {
                this.values[0, 3] = value.X;
                this.values[1, 3] = value.Y;
                this.values[2, 3] = value.Z;
            }
        }

        public Matrix3D WithoutTranslation
        {
            get
            {
                // Cloning first keeps the zeroed translation from being written into this matrix's
                // shared array.
                var result = this.Clone();
                result.Translation = Vector3D.ZeroVector;
                return result;
            }
        }

        /// <summary>
        /// Uses the same tolerance comparison as ==, not exact equality.
        /// </summary>
        public bool Equals(Matrix3D other)
        {
            return this == other;
        }

        /// <summary>
        /// Compares all 16 entries, row 3 included, with the double EqualsEps extension and returns
        /// false at the first entry outside eps.
        /// </summary>
        public bool EqualsEps(Matrix3D other, double eps = Matrix3DEpsilon)
        {
            for (byte r = 0; r <= Matrix3DComponentsHigh; r++)
                for (byte c = 0; c <= Matrix3DComponentsHigh; c++)
                    if (!values[r, c].EqualsEps(other[r, c], eps))
                        return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // A boxed matrix is unboxed and compared with ==, so object equality is also within
            // Matrix3DEpsilon.
            return obj is Matrix3D && Equals((Matrix3D)obj);
        }

        public override int GetHashCode()
        {
            return values.GetHashCode();
        }

        /// <summary>
        /// Computes the same 3×3 determinant as Determinant, with two terms in swapped order;
        /// InvertLinear divides by it.
        /// </summary>
        public double GetLinearDeterminant()
        {
            return (values[0, 0] * values[1, 1] * values[2, 2])
                    + (values[0, 1] * values[1, 2] * values[2, 0])
                    + (values[0, 2] * values[1, 0] * values[2, 1])
                    - (values[2, 0] * values[1, 1] * values[0, 2])
                    - (values[2, 1] * values[1, 2] * values[0, 0])
                    - (values[2, 2] * values[1, 0] * values[0, 1]);
        }

        /// <summary>
        /// Replaces the 3×3 block in place with its inverse, the transposed cofactor matrix divided
        /// by the determinant; the translation column and row 3 stay untouched. All nine cofactors
        /// are read into locals before any write, since each depends on entries the writes
        /// overwrite. A zero determinant makes det_inv infinite, so entries become infinite or NaN
        /// rather than throwing. For example, StretchMatrix(2, 4, 5) has det 40 and becomes
        /// diagonal 0.5, 0.25, 0.2.
        /// </summary>
        public void InvertLinear()
        {
            var det_inv = 1.0 / this.GetLinearDeterminant();
            var un = (values[1, 1] * values[2, 2] - values[1, 2] * values[2, 1]);
            var vn = (values[0, 2] * values[2, 1] - values[0, 1] * values[2, 2]);
            var wn = (values[0, 1] * values[1, 2] - values[0, 2] * values[1, 1]);
            var uo = (values[1, 2] * values[2, 0] - values[1, 0] * values[2, 2]);
            var vo = (values[0, 0] * values[2, 2] - values[0, 2] * values[2, 0]);
            var wo = (values[0, 2] * values[1, 0] - values[0, 0] * values[1, 2]);
            var up = (values[1, 0] * values[2, 1] - values[1, 1] * values[2, 0]);
            var vp = (values[0, 1] * values[2, 0] - values[0, 0] * values[2, 1]);
            var wp = (values[0, 0] * values[1, 1] - values[0, 1] * values[1, 0]);
            values[0, 0] = det_inv * un;
            values[0, 1] = det_inv * vn;
            values[0, 2] = det_inv * wn;
            values[1, 0] = det_inv * uo;
            values[1, 1] = det_inv * vo;
            values[1, 2] = det_inv * wo;
            values[2, 0] = det_inv * up;
            values[2, 1] = det_inv * vp;
            values[2, 2] = det_inv * wp;

        }

        /// <summary>
        /// Inverts x → Lx + t in place. The inverse is x → L⁻¹x − L⁻¹t, so InvertLinear must run
        /// first for the product below to use L⁻¹.
        /// </summary>
        public void InvertAffine()
        {
            this.InvertLinear();

            // The right-hand side reads the old translation, still in column 3, before the setter
            // overwrites it.
            this.Translation = this * this.Translation.Negated;
        }
        
        /// <summary>
        /// Writes the outer product a·bᵀ into the 3×3 block, leaving the translation zero and [3,3]
        /// = 1. For example, a = (1, 2, 0) and b = (0, 1, 0) give [0,1] = 1 and [1,1] = 2, with all
        /// other block entries zero.
        /// </summary>
        public static Matrix3D FromDyadicProduct(Vector3D vecA, Vector3D vecB)
        {
            var mat = Matrix3D.IdentityMatrix;
            for (byte i = 0; i <= 2; i++)
                for (byte j = 0; j <= 2; j++)
                    mat[i,j] = vecA[i] * vecB[j];
           
            return mat;
        }

        /// <summary>
        /// Stores the three vectors as rows, unlike MappingFrom, which stores them as columns. The
        /// translation is added to the identity's zero translation, so it equals the argument.
        /// Calls produce an Obsolete warning at build time.
        /// </summary>
        [Obsolete]
        public static Matrix3D MappingMatrix(Vector3D direction, Vector3D orientation, Vector3D normal, Vector3D translation)
        {
            var matrix = Matrix3D.IdentityMatrix;
            matrix[0, 0] = direction.X;
            matrix[0, 1] = direction.Y;
            matrix[0, 2] = direction.Z;
            matrix[1, 0] = orientation.X;
            matrix[1, 1] = orientation.Y;
            matrix[1, 2] = orientation.Z;
            matrix[2, 0] = normal.X;
            matrix[2, 1] = normal.Y;
            matrix[2, 2] = normal.Z;
            matrix.Translation = matrix.Translation + translation;
            return matrix;
        }

        /// <summary>
        /// Stores x, y and z as columns, so the matrix maps local coordinates into the frame they
        /// span: (1, 0, 0) maps to x, and (a, b, c) to a·x + b·y + c·z.
        /// </summary>
        public static Matrix3D MappingFrom(Vector3D x, Vector3D y, Vector3D z)
        {
            var matrix = Matrix3D.IdentityMatrix;
            matrix[0, 0] = x.X;
            matrix[0, 1] = y.X;
            matrix[0, 2] = z.X;
            matrix[1, 0] = x.Y;
            matrix[1, 1] = y.Y;
            matrix[1, 2] = z.Y;
            matrix[2, 0] = x.Z;
            matrix[2, 1] = y.Z;
            matrix[2, 2] = z.Z;

            return matrix;
        }

        /// <summary>
        /// Adds origin o as the translation, so the local origin maps to o.
        /// </summary>
        public static Matrix3D MappingFrom(Vector3D x, Vector3D y, Vector3D z, Point3D o)
        {
            var matrix = MappingFrom(x, y, z);
            matrix.Translation = o.AsPositionVector();
            return matrix;
        }

        /// <summary>
        /// Inverse of the linear MappingFrom, taking frame coordinates back to local ones; for
        /// orthonormal axes this equals the transpose. Linearly dependent axes give a zero
        /// determinant and thus infinite or NaN entries.
        /// </summary>
        public static Matrix3D MappingTo(Vector3D x, Vector3D y, Vector3D z)
        {
            var matrix = MappingFrom(x, y, z);
            matrix.InvertLinear();
            return matrix;
        }

        /// <summary>
        /// Inverse of the affine MappingFrom, so the point o maps to the local origin.
        /// </summary>
        public static Matrix3D MappingTo(Vector3D x, Vector3D y, Vector3D z, Point3D o)
        {
            var matrix = MappingFrom(x, y, z, o);
            matrix.InvertAffine();
            return matrix;
        }

        /// <summary>
        /// Builds the rotation by angle, in radians, about axis using Rodrigues' formula. The axis
        /// is normalized first so its length does not scale the result. The rotation follows the
        /// right-hand rule on column vectors: π/2 about (0, 0, 1) sets [0,1] = −1 and [1,0] = 1,
        /// mapping (1, 0, 0) to (0, 1, 0).
        /// </summary>
        public static Matrix3D RotationMatrix(double angle, Vector3D axis)
        {
            var naxis = axis.Normalized;
            var matrix = IdentityMatrix;

            matrix[0, 0] = System.Math.Pow(naxis.X, 2) * (1 - System.Math.Cos(angle)) + System.Math.Cos(angle);
            matrix[0, 1] = naxis.X * naxis.Y * (1 - System.Math.Cos(angle)) - naxis.Z * System.Math.Sin(angle);
            matrix[0, 2] = naxis.X * naxis.Z * (1 - System.Math.Cos(angle)) + naxis.Y * System.Math.Sin(angle);

            matrix[1, 0] = naxis.Y * naxis.X * (1 - System.Math.Cos(angle)) + naxis.Z * System.Math.Sin(angle);
            matrix[1, 1] = System.Math.Pow(naxis.Y, 2) * (1 - System.Math.Cos(angle)) + System.Math.Cos(angle);
            matrix[1, 2] = naxis.Y * naxis.Z * (1 - System.Math.Cos(angle)) - naxis.X * System.Math.Sin(angle);

            matrix[2, 0] = naxis.Z * naxis.X * (1 - System.Math.Cos(angle)) - naxis.Y * System.Math.Sin(angle);
            matrix[2, 1] = naxis.Z * naxis.Y * (1 - System.Math.Cos(angle)) + naxis.X * System.Math.Sin(angle);
            matrix[2, 2] = System.Math.Pow(naxis.Z, 2) * (1 - System.Math.Cos(angle)) + System.Math.Cos(angle);

            return matrix;
        }

        /// <summary>
        /// Conjugates the rotation with translations: tr1 moves origin to zero, the rotation acts,
        /// and tr2, the inverse of tr1, moves it back. In tr2 · rot · tr1 the right-most factor
        /// acts first, so the point origin stays fixed.
        /// </summary>
        public static Matrix3D RotationMatrixAtPoint(double angle, Vector3D axis, Point3D origin)
        {
            var tr1 = TranslationMatrix(origin.AsPositionVector().Negated);
            var rotMat = Matrix3D.RotationMatrix(angle, axis);
            var tr2 = tr1.InvertedAffine();
            return tr2.Multiply(rotMat.Multiply(tr1));
        }

        /// <summary>
        /// Scales the three axes independently by the components of stretch; for example, (2, 1, 1)
        /// doubles x and leaves y and z unchanged.
        /// </summary>
        public static Matrix3D StretchMatrix(Vector3D stretch)
        {
            var mat = Matrix3D.IdentityMatrix;
            mat[0, 0] = stretch.X;
            mat[1, 1] = stretch.Y;
            mat[2, 2] = stretch.Z;
            return mat;
        }

        /// <summary>
        /// Returns the identity with the given translation column.
        /// </summary>
        public static Matrix3D TranslationMatrix(Vector3D translation)
        {
            var matrix = Matrix3D.IdentityMatrix;
            matrix.Translation = translation;
            return matrix;
        }

        /// <summary>
        /// Copies all 16 entries into a freshly allocated array. This is needed because assigning
        /// the struct copies only the array reference, so changes to one copy would show in the
        /// other.
        /// </summary>
        public Matrix3D Clone()
        {
            var matrix = Matrix3D.IdentityMatrix;

            for (byte r = 0; r <= Matrix3DComponentsHigh; r++)
                for (byte c = 0; c <= Matrix3DComponentsHigh; c++)
                    matrix.Set(r, c, this.Get(r, c));

            return matrix;
        }

        /// <summary>
        /// Copies rows 0–2 only (r &lt; 3), so the result's row 3 is always the identity's 0 0 0 1,
        /// whatever this matrix holds there.
        /// </summary>
        public Matrix3D CloneAffine()
        {
            var matrix = Matrix3D.IdentityMatrix;

            for (byte r = 0; r < Matrix3DComponentsHigh; r++)
                for (byte c = 0; c <= Matrix3DComponentsHigh; c++)
                    matrix.Set(r, c, this.Get(r, c));

            return matrix;
        }

        /// <summary>
        /// Compares every entry with FloatingPointTools.CompareTo using Matrix3DEpsilon; any
        /// nonzero result means unequal, so row 3 counts too.
        /// </summary>
        public static bool operator ==(Matrix3D matA, Matrix3D matB)
        {
            for (byte r = 0; r <= 3; r++)
                for (byte c = 0; c <= 3; c++)
                    if (FloatingPointTools.FloatingPointTools.CompareTo(matA[r,c],matB[r,c],Matrix3DEpsilon) != 0)
                        return false;
            return true;
        }

        public static bool operator !=(Matrix3D matA, Matrix3D matB)
        {
            return !(matA == matB);
        }

        public static Matrix3D operator +(Matrix3D matA, Matrix3D matB)
        {
            // The identity start does not matter, because all 16 entries are overwritten with the
            // sums.
            var matrix = Matrix3D.IdentityMatrix;
            for (byte i = 0; i <= 3; i++)
                for (byte j = 0; j <= 3; j++)
                    matrix[i, j] = matA[i, j] + matB[i, j];

            return matrix;
        }

        public static Matrix3D operator -(Matrix3D matA, Matrix3D matB)
        {
            // Subtracts by adding matB scaled by −1, so for two affine matrices [3,3] becomes 1 +
            // (−1) = 0.
            return matA + (matB * -1);
        }

        public static Matrix3D operator *(Matrix3D matA, Matrix3D matB)
        {
            // Must start from ZeroMatrix because the inner loop accumulates into matrix[r, c];
            // starting from the identity would add 1 to each diagonal entry. It is a full 4×4
            // product, so composing affine matrices keeps row 3 at 0 0 0 1.
            var matrix = Matrix3D.ZeroMatrix;
            for (byte r = 0; r <= Matrix3DComponentsHigh; r++)
                for (byte c = 0; c <= Matrix3DComponentsHigh; c++)
                    for (byte i = 0; i <= Matrix3DComponentsHigh; i++)
                        matrix[r, c] = matrix[r,c] + matA[r, i] * matB[i, c];

            return matrix;
        }

        public static Matrix3D operator *(Matrix3D matA, double value)
        {
            // Scales all 16 entries, including [3,3]; for example, IdentityMatrix * 2 has 2 at
            // [3,3].
            var matrix = Matrix3D.IdentityMatrix;
            for (byte r = 0; r <= 3; r++)
                for (byte c = 0; c <= 3; c++)
                    matrix[r, c] = matA[r, c] * value;
            
            return matrix;
        }

        public static Matrix3D operator *(double value, Matrix3D mat)
        {
            return mat * value;
        }

        /// <summary>
        /// Same as this * right, so right acts first on column vectors.
        /// </summary>
        public Matrix3D Multiply(Matrix3D right)
        {
            return this * right;
        }

        public void Set(byte row, byte column, double value)
        { 
            values[row, column] = value;
        }

        public double Get(byte row, byte column)
        {
            return values[row, column];
        }

        public override string ToString()
        {
            // Formats all 16 entries in four lines with two decimals each, using the current
            // culture's number format.
            return string.Format($"({this[0, 0]:0.00}; {this[0, 1]:0.00}; {this[0, 2]:0.00}; {this[0, 3]:0.00};{Environment.NewLine}") +
                   string.Format($" {this[1, 0]:0.00}; {this[1, 1]:0.00}; {this[1, 2]:0.00}; {this[1, 3]:0.00};{Environment.NewLine}") +
                   string.Format($" {this[2, 0]:0.00}; {this[2, 1]:0.00}; {this[2, 2]:0.00}; {this[2, 3]:0.00};{Environment.NewLine}") +
                   string.Format($" {this[3, 0]:0.00}; {this[3, 1]:0.00}; {this[3, 2]:0.00}; {this[3, 3]:0.00})");
        }

    }
}
