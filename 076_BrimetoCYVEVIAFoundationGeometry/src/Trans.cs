using System;
using System.Text;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Transformation between coordinate systems by matrix 3x3, represents affine transformation. The last row is identity.
	/// </summary>
    public sealed partial class Trans
    {
        /// <summary>
        /// The linear part is stored as a 2x2 matrix; row 3 of the homogeneous form is always 0, 0,
        /// 1 and is not stored.
        /// </summary>
        private double matrix11;

        private double matrix12;

        private double matrix21;

        private double matrix22;

        private Vector translation;
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="Trans"/> class which represents identity matrix.
		/// </summary>
        public Trans()
        {
            // Translation is left at its default zero vector, so this is the identity.
            matrix11 = matrix22 = 1.0;
        }

		/// <summary>
		/// Initializes a new instance of the<see cref="Trans"/> class.
		/// </summary>
		/// <param name="matrix11">The matrix element (row:1, column:1).</param>
		/// <param name="matrix12">The matrix element (row:1, column:2).</param>
		/// <param name="matrix21">The matrix element (row:2, column:1).</param>
		/// <param name="matrix22">The matrix element (row:2, column:2).</param>
		/// <param name="translationX">The translation vector, element (row:1, column:3).</param>
		/// <param name="translationY">The translation vector, element (row:2, column:3).</param>
		public Trans(double matrix11, double matrix12, double matrix21, double matrix22, double translationX, double translationY)
		{
			this.matrix11 = matrix11;
			this.matrix12 = matrix12;
			this.matrix21 = matrix21;
			this.matrix22 = matrix22;
			translation = new Vector(translationX, translationY);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Trans"/> class.
		/// </summary>
		/// <param name="translationVector">The translation vector.</param>
		/// <param name="columnVectorX">The column vector x.</param>
		/// <param name="columnVectorY">The column vector y.</param>
		public Trans(in Vector translationVector, in Vector columnVectorX, in Vector columnVectorY)
        {
            // The column vectors become matrix columns: X goes to (11, 21) and Y goes to (12, 22).
            matrix11 = columnVectorX.X;
            matrix12 = columnVectorY.X;
            matrix21 = columnVectorX.Y;
            matrix22 = columnVectorY.Y;
            translation = translationVector;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="Trans"/> class.
		/// </summary>
		/// <param name="originPoint">The origin point.</param>
		/// <param name="columnVectorX">The column vector x.</param>
		/// <param name="columnVectorY">The column vector y.</param>
        public Trans(in Point originPoint, in Vector columnVectorX, in Vector columnVectorY)
        {
            matrix11 = columnVectorX.X;
            matrix12 = columnVectorY.X;
            matrix21 = columnVectorX.Y;
            matrix22 = columnVectorY.Y;
            translation = originPoint.ToVector();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the translate part of transformation.
        /// </summary>
        public Vector Translation => translation;

		/// <summary>
		/// Gets the location of origin point.
		/// </summary>
        public Point Origin => translation.ToPoint();

		/// <summary>
		/// Gets the x axis vector of distorted coordinate system.
		/// </summary>
        public Vector VectorX => new Vector(matrix11, matrix21);

		/// <summary>
		/// Gets the y axis vector of distorted coordinate system.
		/// </summary>
        public Vector VectorY => new Vector(matrix12, matrix22);

		/// <summary>
		/// Gets the scale factor of distorted x - axis against origin x - axis.
		/// </summary>
        public double ScaleX => VectorX.Length;

		/// <summary>
		/// Gets the scale factor of distorted y - axis against origin y - axis.
		/// </summary>
        public double ScaleY => VectorY.Length;

		/// <summary>
		/// Gets the identity flag. This method gets true if and only if the transformation is Identity.
		/// </summary>
        public bool IsIdentity => translation.IsNull && matrix11.IsEpsilonEqual(1.0) && matrix22.IsEpsilonEqual(1.0) && matrix12.IsEpsilonEqual(0.0) && matrix21.IsEpsilonEqual(0.0);

		/// <summary>
		/// Gets the uniform flag. This method returns true if and only if ScaleX equals ScaleY.
		/// </summary>
        public bool IsUniform => Math.Abs(ScaleX - ScaleY) < Epsilon.SpaceEpsilon;

		/// <summary>
		/// Gets the reflecting flag. This method returns true if and only if determinant of Trans matrix is less than zero.
		/// </summary>
        public bool IsReflecting => matrix11 * matrix22 - matrix12 * matrix21 < 0.0;

		/// <summary>
		/// Gets a normalized version of Trans. This methods returns normalized vectors X and Y.
		/// </summary>
        public Trans Normalized => new Trans(translation, VectorX.Normalized, VectorY.Normalized);

		/// <summary>
		/// Gets the inverse. This method computes inverse of Trans matrix and returns a new instance.
		/// </summary>
        public Trans Inverse
        {
            get
            {
                // The determinant of the 2x2 part; a near-singular matrix has no inverse and null
                // is returned.
                double det = matrix11 * matrix22 - matrix12 * matrix21;

                if (Math.Abs(det) < Epsilon.NumericEpsilon)
                {
                    return null;
                }

                // The inverse translation is -A⁻¹·t. For example, A = 2I and t = (4, 6) give A⁻¹ =
                // 0.5I and a translation of (-2, -3).
                double transA = -translation.X;
                double transB = -translation.Y;

                double i11 = (matrix22 / det);
                double i12 = -(matrix12 / det);
                double i21 = -(matrix21 / det);
                double i22 = (matrix11 / det);

                double invTransA = i11 * transA + i12 * transB;
                double invTransB = i21 * transA + i22 * transB;

                return new Trans(i11, i12, i21, i22, invTransA, invTransB);
            }
        }
        #endregion

        #region Operators
        /// <summary>
        /// Multiplication operator for 2 transformations.
        /// </summary>
        /// <param name="trans1">Trans 1.</param>
        /// <param name="trans2">Trans 2.</param>
        /// <returns>Multiplication of Trans 1 * Trans 2.</returns>
        /// <exception cref="System.ArgumentNullException">trans1 - trans1 must not be null
        /// or
        /// trans2 - trans2 must not be null</exception>
        public static Trans operator *(Trans trans1, Trans trans2)
        {
            if (trans1 == null)
            {
                throw new ArgumentNullException(nameof(trans1), "trans1 must not be null");
            }

            if (trans2 == null)
            {
                throw new ArgumentNullException(nameof(trans2), "trans2 must not be null");
            }

            return trans1.Multiply(trans2);
        }

        /// <summary>
        /// Addition operator for transformation and vector (translation).
        /// </summary>
        /// <param name="trans">The trans.</param>
        /// <param name="vector">The vector.</param>
        /// <returns>New instance of Trans.</returns>
        /// <exception cref="System.ArgumentNullException">trans - trans must not be null</exception>
        public static Trans operator +(Trans trans, in Vector vector)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }

            return trans.Add(vector);
        }

        /// <summary>
        /// Multiplication operator for transformation and scale factor.
        /// </summary>
        /// <param name="trans">The trans.</param>
        /// <param name="scale">The scale factor.</param>
        /// <returns>New instance of Trans.</returns>
        /// <exception cref="System.ArgumentNullException">trans - trans must not be null</exception>
        /// <exception cref="System.ArgumentException">scale - scale must not equal zero</exception>
        public static Trans operator *(Trans trans, double scale)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }

            if (scale.IsEpsilonEqual(0.0, Epsilon.NumericEpsilon))
            {
                throw new ArgumentException("scale must not equal zero", nameof(scale));
            }

            return trans.Multiply(scale);
        }

        /// <summary>
        /// Multiplication operator for scale factor and transformation.
        /// </summary>
        /// <param name="scale">The scale factor.</param>
        /// <param name="trans">The trans.</param>
        /// <returns>New instance of Trans.</returns>
        /// <exception cref="System.ArgumentNullException">trans - trans must not be null</exception>
        /// <exception cref="System.ArgumentException">scale - scale must not equal zero</exception>
        public static Trans operator *(double scale, Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }

            if (scale.IsEpsilonEqual(0.0, Epsilon.NumericEpsilon))
            {
                throw new ArgumentException("scale must not equal zero", nameof(scale));
            }

            return trans.Multiply(scale);
        }

        /// <summary>
        /// Subtraction operator for transformation and vector (translation).
        /// </summary>
        /// <param name="trans">The trans.</param>
        /// <param name="vector">The vector.</param>
        /// <returns>New instance of Trans.</returns>
        /// <exception cref="System.ArgumentNullException">trans - trans must not be null</exception>
        public static Trans operator -(Trans trans, in Vector vector)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }

            return trans.Subtract(vector);
        }
        #endregion

        #region Static methods (creating builder)
        /// <summary>
        /// Creates the translation.
        /// </summary>
        /// <param name="translationVector">The translation vector.</param>
        /// <returns>New instance of Trans.</returns>
        public static Trans CreateTranslation(in Vector translationVector)
        {
            return new Trans { translation = translationVector };
        }

		/// <summary>
		/// Creates the translation.
		/// </summary>
		/// <param name="translationVectorX">The translation vector x.</param>
		/// <param name="translationVectorY">The translation vector y.</param>
		/// <returns>New instance of Trans.</returns>
		public static Trans CreateTranslation(double translationVectorX, double translationVectorY)
        {
            return new Trans(1.0, 0.0, 0.0, 1.0, translationVectorX, translationVectorY);
        }

		/// <summary>
		/// Creates the translation.
		/// </summary>
		/// <param name="translationVector">The translation vector.</param>
		/// <returns>New instance of Trans.</returns>
		public static Trans CreateTranslation(in Point translationVector)
        {
            return new Trans(1.0, 0.0, 0.0, 1.0, translationVector.X, translationVector.Y);
        }

		/// <summary>
		/// Creates the rotation.
		/// </summary>
		/// <param name="angle">The angle.</param>
		/// <returns>New instance of Trans.</returns>
		public static Trans CreateRotation(double angle)
        {
            // The variable names are swapped: s holds the cosine and c holds the sine. The matrix
            // is [cos, -sin; sin, cos], a counterclockwise rotation.
            double s = Math.Cos(angle);
            double c = Math.Sin(angle);

            return new Trans { matrix11 = s, matrix12 = -c, matrix21 = c, matrix22 = s, translation = Vector.Null };
        }

		/// <summary>
		/// Creates the rotation.
		/// </summary>
		/// <param name="centerPoint">The center point.</param>
		/// <param name="fromVector">From vector.</param>
		/// <param name="toVector">To vector.</param>
		/// <returns>New instance of Trans.</returns>
		public static Trans CreateRotation(in Point centerPoint, in Vector fromVector, in Vector toVector)
        {
            // Zero-length direction vectors give null rather than an exception.
            if (fromVector.IsNull || toVector.IsNull)
            {
                return null;
            }

            var fromn = fromVector.Normalized;
            var ton = toVector.Normalized;

            // Both frames are orthonormal and right-handed with the same origin, so the mapping
            // between them is a pure rotation about centerPoint.
            return CreateTransformation(
                centerPoint, fromn, fromn.OrthogonalOnTheLeft,
                centerPoint, ton, ton.OrthogonalOnTheLeft);
        }

		/// <summary>
		/// Creates the scaling.
		/// </summary>
		/// <param name="scale">The scale.</param>
		/// <returns>New instance of Trans.</returns>
		/// <exception cref="System.ArgumentException">scale - scale must not equal zero</exception>
		public static Trans CreateScaling(double scale)
        {
            if (scale.IsEpsilonEqual(0.0, Epsilon.NumericEpsilon))
            {
                throw new ArgumentException("scale must not equal zero", nameof(scale));
            }

            return new Trans(scale, 0.0, 0.0, scale, 0.0, 0.0);
        }

		/// <summary>
		/// Creates the reflecting.
		/// </summary>
		/// <param name="axisPoint">The axis point.</param>
		/// <param name="axisDirection">The axis direction.</param>
		/// <returns>New instance of Trans.</returns>
		/// <exception cref="System.ArgumentException">axis direction must not be a zero vector - axisDirection</exception>
		public static Trans CreateReflecting(in Point axisPoint, in Vector axisDirection)
        {
            if (axisDirection.IsNullVector(Epsilon.NumericEpsilon))
            {
                throw new ArgumentException("axis direction must not be a zero vector", nameof(axisDirection));
            }

            var n = axisDirection.Normalized;

            // The target frame flips the Y axis (left normal to right normal) and keeps n, which
            // reflects across the line through axisPoint along n.
            var m = n.OrthogonalOnTheLeft;
            var q = n.OrthogonalOnTheRight;

            return CreateTransformation(
                axisPoint, n, m,
                axisPoint, n, q);
        }

		/// <summary>
		/// Creates the slant.
		/// </summary>
		/// <param name="slantAngle">The slant angle.</param>
		/// <returns>New instance of Trans.</returns>
		/// <exception cref="System.ArgumentException">slant angle must be greater than minus half PI and less than plus half PI - slantAngle</exception>
		public static Trans CreateSlant(double slantAngle)
        {
            // Angles near ±π/2 are rejected because cos would approach zero and the matrix would
            // become singular.
            if (slantAngle <= -(Math.PI / 2.0) + Epsilon.AngleRadianEpsilon || slantAngle >= (Math.PI / 2.0) - Epsilon.AngleRadianEpsilon)
            {
                throw new ArgumentException("slant angle must be greater than minus half PI and less than plus half PI", nameof(slantAngle));
            }

            return new Trans(1.0, Math.Sin(slantAngle), 0.0, Math.Cos(slantAngle), 0.0, 0.0);
        }

		/// <summary>
		/// Creates the transformation.
		/// </summary>
		/// <param name="origin1">The origin1.</param>
		/// <param name="axisX1">The axis X1.</param>
		/// <param name="axisY1">The axis Y1.</param>
		/// <param name="origin2">The origin2.</param>
		/// <param name="axisX2">The axis X2.</param>
		/// <param name="axisY2">The axis Y2.</param>
		/// <returns>New instance of Trans.</returns>
        public static Trans CreateTransformation(in Point origin1, in Vector axisX1, in Vector axisY1, in Point origin2, in Vector axisX2, in Vector axisY2)
        {
            // The result maps through frame 1 inverted and then frame 2; it is null when frame 1
            // is singular.
            var trans1 = new Trans(origin1, axisX1, axisY1);
            var trans2 = new Trans(origin2, axisX2, axisY2);

            var invTrans1 = trans1.Inverse;

            return invTrans1?.Multiply(trans2);
        }

		/// <summary>
		/// Creates the transformation.
		/// </summary>
		/// <param name="transFrom">The trans from.</param>
		/// <param name="transTo">The trans to.</param>
		/// <returns>New instance of Trans.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// transFrom - transFrom must not be null
		/// or
		/// transTo - transTo must not be null
		/// </exception>
        public static Trans CreateTransformation(Trans transFrom, Trans transTo)
        {
            if (transFrom == null)
            {
                throw new ArgumentNullException(nameof(transFrom), "transFrom must not be null");
            }

            if (transTo == null)
            {
                throw new ArgumentNullException(nameof(transTo), "transTo must not be null");
            }

            var invTransFrom = transFrom.Inverse;

            return invTransFrom?.Multiply(transTo);
        }

		/// <summary>
		/// Creates the identity.
		/// </summary>
		/// <returns>Trans.</returns>
		[Obsolete("CreateIdentity() is deprecated, please use Identity instead.")]
		public static Trans CreateIdentity()
		{
			return Identity;
		}

		/// <summary>
		/// Gets the <see cref="Identity"/> transformation.
		/// </summary>
		public static readonly Trans Identity = new Trans();

		/// <summary>
		/// Determines whether [is equal] [the specified other].
		/// </summary>
		/// <param name="trans1">The trans1.</param>
		/// <param name="trans2">The trans2.</param>
		/// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
		public static bool AreEqual(Trans trans1, Trans trans2)
		{
			// Reference equality covers both null and identical instances.
			if (trans1 == trans2)
			{
				return true;
			}

			if (trans1 == null || trans2 == null)
			{
				return false;
			}

			var eps = Epsilon.NumericEpsilon;
			return trans1.matrix11.IsEpsilonEqual(trans2.matrix11, eps) &&
				trans1.matrix12.IsEpsilonEqual(trans2.matrix12, eps) &&
				trans1.matrix21.IsEpsilonEqual(trans2.matrix21, eps) &&
				trans1.matrix22.IsEpsilonEqual(trans2.matrix22, eps) &&
				trans1.translation.X.IsEpsilonEqual(trans2.translation.X, eps) &&
				trans1.translation.Y.IsEpsilonEqual(trans2.translation.Y, eps);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Trans"/> class from homogeneous matrix.
		/// </summary>
		/// <param name="trans">The transformation.</param>
		/// <param name="columnWise">The matrix has column vectors.</param>
		/// <returns>Trans.</returns>
		/// <exception cref="System.ArgumentNullException">trans</exception>
		/// <exception cref="System.ArgumentException">
		/// matrix must be 3x3 - trans
		/// or
		/// matrix must be 3x3 - trans
		/// </exception>
		public static Trans CreateFromHomogeneous(double[][] trans, bool columnWise)
		{
			if (trans == null)
			{
				throw new ArgumentNullException(nameof(trans), "trans must not be null");
			}

			if (trans.Length != 3 ||
				trans[0] == null ||
				trans[1] == null ||
				trans[2] == null)
			{
				throw new ArgumentException("matrix must be 3x3", nameof(trans));
			}

			if (trans[0].Length != 3 ||
				trans[1].Length != 3 ||
				trans[2].Length != 3)
			{
				throw new ArgumentException("matrix must be 3x3", nameof(trans));
			}

			// In column-wise form translation is column 3 (rows 0 and 1). In row-wise form it is
			// row 3, and the 2x2 part is transposed. The third row or column is not checked.
			return columnWise
				? new Trans(trans[0][0], trans[0][1], trans[1][0], trans[1][1], trans[0][2], trans[1][2])
				: new Trans(trans[0][0], trans[1][0], trans[0][1], trans[1][1], trans[2][0], trans[2][1]);
		}

		/// <summary>
		/// Parses the string representation of a transformation.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>If succeeded, else null.</returns>
		/// <exception cref="ArgumentNullException">value</exception>
		public static Trans TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}

			var blocks = ParseStringTools.ParseBlocks(value);
			if (blocks == null || blocks.Length < 2)
			{
				return null;
			}

			var matrix = blocks[0];
			var translate = blocks[1];

			// The matrix block must hold exactly four ';'-separated numbers in the order
			// 11;12;21;22, the same order ToString writes.
			var valueArray = matrix.Split(new[] { ';' });
			if (valueArray.Length != 4 ||
				valueArray[0] == null ||
				valueArray[1] == null ||
				valueArray[2] == null ||
				valueArray[3] == null)
			{
				return null;
			}

			// The fields are filled through out parameters; any parse failure returns null and
			// discards the partial object.
			var trans = new Trans();

			if (ParseStringTools.TryParseDouble(valueArray[0], out trans.matrix11) == false)
			{
				return null;
			}

			if (ParseStringTools.TryParseDouble(valueArray[1], out trans.matrix12) == false)
			{
				return null;
			}

			if (ParseStringTools.TryParseDouble(valueArray[2], out trans.matrix21) == false)
			{
				return null; 
			}

			if (ParseStringTools.TryParseDouble(valueArray[3], out trans.matrix22) == false)
			{
				return null;
			}

			if (Vector.TryParse(translate, out trans.translation) == false)
			{
				return null;
			}

			return trans;
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="System.String" /> that represents this instance.</returns>
		public override string ToString()
		{
			// The order here must match TryParse: the matrix block first, then the translation
			// block.
			var builder = new StringBuilder(95);
			builder.Append(ParseStringTools.DoubleToString(this.matrix11));
			builder.Append(';');
			builder.Append(ParseStringTools.DoubleToString(this.matrix12));
			builder.Append(';');
			builder.Append(ParseStringTools.DoubleToString(this.matrix21));
			builder.Append(';');
			builder.Append(ParseStringTools.DoubleToString(this.matrix22));

			var matrixStr = builder.ToString();
			var translationStr = translation.ToString();

			var str = new ParseStringTools(2);
			str.AppendBlock(matrixStr);
			str.AppendBlock(translationStr);

			return str.ToString();
		}
		#endregion

		#region Public methods - creators & importers / exporters / untilities
		/// <summary>
		/// Gets array of 3 arrays of 3 elements in homogenous coordinates.
		/// </summary>
		/// <param name="columnWise">if set to <c>true</c> [column wise].</param>
		/// <returns>System.Double[][].</returns>
		public double[][] ToHomogeneous(bool columnWise)
		{
			double[][] array = new double[3][];
			if (columnWise)
			{
				array[0] = new double[] { matrix11, matrix12, translation.X };
				array[1] = new double[] { matrix21, matrix22, translation.Y };
				array[2] = new double[] { 0.0, 0.0, 1.0 };
			}
			else
			{
				array[0] = new double[] { matrix11, matrix21, 0.0 };
				array[1] = new double[] { matrix12, matrix22, 0.0 };
				array[2] = new double[] { translation.X, translation.Y, 1.0 };
			}

			return array;
		}

		/// <summary>
		/// Transform a Vector.
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <returns>New vector instance.</returns>
		public Vector Transform(in Vector vector)
		{
			return new Vector(matrix11 * vector.X + matrix12 * vector.Y, matrix21 * vector.X + matrix22 * vector.Y);
		}

		/// <summary>
		/// Multiplication by scale factor scale.
		/// </summary>
		/// <param name="scale">The scale factor.</param>
		/// <returns>New instance of Trans.</returns>
		/// <exception cref="ArgumentException">scale - scale must not equal zero</exception>
		public Trans Multiply(double scale)
		{
			if (scale.IsEpsilonEqual(0.0, Epsilon.NumericEpsilon))
			{
				throw new ArgumentException("scale must not equal zero", nameof(scale));
			}

			// Only the linear part is scaled; translation is copied unchanged.
			var clone = this.CreateClone();

			clone.matrix11 = clone.matrix11 * scale;
			clone.matrix12 = clone.matrix12 * scale;
			clone.matrix21 = clone.matrix21 * scale;
			clone.matrix22 = clone.matrix22 * scale;

			return clone;
		}

		/// <summary>
		/// Creates a clone of this transformation.
		/// </summary>
		/// <returns>New instance of Trans.</returns>
		private Trans CreateClone()
		{
			return new Trans { matrix11 = this.matrix11, matrix12 = this.matrix12, matrix21 = this.matrix21, matrix22 = this.matrix22, translation = this.translation };
		}

		/// <summary>
		/// Multiplication of Trans and Trans matrices.
		/// </summary>
		/// <param name="trans">Another Trans instance.</param>
		/// <returns>New instance of Trans.</returns> 
		/// <exception cref="System.ArgumentNullException">trans - trans must not be null</exception>
		public Trans Multiply(Trans trans)
		{
			if (trans == null)
			{
				throw new ArgumentNullException(nameof(trans), "trans must not be null");
			}

			// The result applies this transform first and then trans: the new matrix is
			// trans·this, and the origin is this translation mapped by trans. This method is
			// Transform(Point), declared outside this part of the class.
			var origin = trans.Transform(translation.ToPoint());

			// Row by column of trans × this. For example, trans is a scaling by 2 and this is a
			// translation by (1, 0); the result has matrix 2I and translation (2, 0).
			var newMatrix11 = trans.matrix11 * matrix11 + trans.matrix12 * matrix21;
			var newMatrix12 = trans.matrix11 * matrix12 + trans.matrix12 * matrix22;
			var newMatrix21 = trans.matrix21 * matrix11 + trans.matrix22 * matrix21;
			var newMatrix22 = trans.matrix21 * matrix12 + trans.matrix22 * matrix22;

			return new Trans(
				newMatrix11, newMatrix12, newMatrix21, newMatrix22, origin.X, origin.Y);
		}
		#endregion

        /// <summary>
        /// Transforms a point: the linear part and then the translation.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>The transformed point.</returns>
        public Point Transform(in Point point)
        {
            return new Point(matrix11 * point.X + matrix12 * point.Y + translation.X, matrix21 * point.X + matrix22 * point.Y + translation.Y);
        }

        /// <summary>
        /// Adds a translation: the result moves by the vector after this transformation.
        /// </summary>
        /// <param name="vector">The translation vector.</param>
        /// <returns>New instance of Trans.</returns>
        public Trans Add(in Vector vector)
        {
            var clone = this.CreateClone();
            clone.translation = translation + vector;
            return clone;
        }

        /// <summary>
        /// Subtracts a translation: the result moves back by the vector after this transformation.
        /// </summary>
        /// <param name="vector">The translation vector.</param>
        /// <returns>New instance of Trans.</returns>
        public Trans Subtract(in Vector vector)
        {
            var clone = this.CreateClone();
            clone.translation = translation - vector;
            return clone;
        }
	}
}
