using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// <see cref="Vector"/> represents a 2D VectorDouble with coordinates X and Y.
	/// </summary>
    public readonly partial struct Vector : IEquatable<Vector>
    {
        private readonly double x;

        private readonly double y;

        /// <summary>
        /// Gets the null vector [0.0, 0.0].
        /// </summary>
        public static readonly Vector Null = new Vector(0.0, 0.0);

		/// <summary>
		/// Represents a base vector for X axis.
		/// </summary>
        public static readonly Vector XAxis = new Vector(1.0, 0.0);

		/// <summary>
		/// Represents a base vector for Y axis.
		/// </summary>
        public static readonly Vector YAxis = new Vector(0.0, 1.0);

		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="Vector"/> struct.
		/// </summary>
		/// <param name="coordinateX">The coordinate x.</param>
		/// <param name="coordinateY">The coordinate Y.</param>
		public Vector(double coordinateX, double coordinateY)
        {
            x = coordinateX;
            y = coordinateY;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the X coordinate.
        /// </summary>
        public double X => x;

		/// <summary>
		/// Gets the Y coordinate.
		/// </summary>
        public double Y => y;

		/// <summary>
		/// Gets the null flag; returns true if and only if the vector is null.
		/// True if and only if length of vector is less than <see cref="Epsilon.SpaceEpsilon"/>.
		/// </summary>
		public bool IsNull => Length < Epsilon.SpaceEpsilon;

		/// <summary>
		/// Gets the normalized flag; returns true if and only if the vector is normalized.
		/// True if and only if it length is 1.0 
		/// (open interval &lt; 1.0 - <see cref="Epsilon.SpaceEpsilon"/>, 1.0 + <see cref="Epsilon.SpaceEpsilon"/> /&gt;).
		/// </summary>
		public bool IsNormalized => Math.Abs(1.0 - Length) < Epsilon.SpaceEpsilon;

		/// <summary>
		/// Gets the length of vector.
		/// </summary>
		public double Length => Math.Sqrt(x * x + y * y);

		/// <summary>
		/// Gets the angle of vector against X axis of coordinate system. 
		/// </summary>
		public double Angle
        {
            get
            {
                // A zero vector reports an angle of 0 instead of an undefined angle.
                if (IsNullVector(Epsilon.NumericEpsilon))
                {
                    return 0.0;
                }

                double angle = MathTools.ArcTan(x, y);
                // Values just under 2π fold to 0, so the result stays in [0, 2π).
                if (angle > (Math.PI * 2.0) - Epsilon.NumericEpsilon)
                {
                    angle = 0.0;
                }

                return angle;
            }
        }

		/// <summary>
		/// Gets the normalized vector for which the length equals 1.0.
		/// </summary>
		public Vector Normalized
        {
            get
            {
                double vectorLength = Length;
                // A zero length returns Null instead of dividing, so callers cannot rely on the
                // result having length 1.
                if (!(Math.Abs(vectorLength) < Epsilon.NumericEpsilon))
                {
                    return new Vector(x / vectorLength, y / vectorLength);
                }

                return Null;
            }
        }

        /// <summary>
        /// Gets the reversed vector.
        /// </summary>
        public Vector Reversed => new Vector(-x, -y);

		/// <summary>
		/// Gets the orthogonal VectorDouble on the left side (rotation about the angle 90 degrees in ccs).
		/// </summary>
        public Vector OrthogonalOnTheLeft => new Vector(-y, x);

		/// <summary>
		/// Gets the orthogonal VectorDouble on the right side (rotation about the angle -90 degrees in ccs).
		/// </summary>
        public Vector OrthogonalOnTheRight => new Vector(y, -x);

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// Returns false on NaN.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid => !double.IsNaN(x) && !double.IsNaN(y);
		#endregion

		#region Static operators
		/// <summary>
		/// Test if 2 vectors are equal.
		/// </summary>
		/// <param name="vector1">The vector1.</param>
		/// <param name="vector2">The vector2.</param>
		/// <returns><c>true</c> if two vectors are equal, <c>false</c> otherwise.</returns>
		public static bool operator ==(in Vector vector1, in Vector vector2)
        {
            // Equality uses a per-coordinate tolerance, so it is not transitive. No Equals(object)
            // override is shown.
            return Math.Abs(vector1.x - vector2.x) < Epsilon.SpaceEpsilon && Math.Abs(vector1.y - vector2.y) < Epsilon.SpaceEpsilon;
        }

		/// <summary>
		/// Inequality operator, the negation of ==.
		/// </summary>
		public static bool operator !=(in Vector value1, in Vector value2) => !(value1 == value2);

		/// <summary>
		/// Tests equality within the tolerance of ==.
		/// </summary>
		public bool Equals(Vector other) => this == other;

		/// <inheritdoc/>
		public override bool Equals(object obj) => obj is Vector other && Equals(other);

		/// <summary>
		/// Inverter operator. Creates a reversed vector.
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <returns>The reversed vector.</returns>
		public static Vector operator -(in Vector vector)
        {
            return vector.Negate();
        }

		/// <summary>
		/// Addition operator. Creates a new <see cref="Vector"/> outside vectors as sum of two vectors.
		/// </summary>
		/// <param name="vector1">The vector1.</param>
		/// <param name="vector2">The vector2.</param>
		/// <returns>A new <see cref="Vector"/> as sum of two vectors.</returns>
		public static Vector operator +(in Vector vector1, in Vector vector2)
        {
            return vector1.Add(vector2);
        }

		/// <summary>
		/// Subtraction operator. Creates a new <see cref="Vector"/> outside vectors as difference of two vectors.
		/// </summary>
		/// <param name="vector1">The vector1.</param>
		/// <param name="vector2">The vector2.</param>
		/// <returns>A new <see cref="Vector"/> as subtraction of two vectors.</returns>
		public static Vector operator -(in Vector vector1, in Vector vector2)
        {
            return vector1.Subtract(vector2);
        }

		/// <summary>
		/// Multiplication operator. Creates a new <see cref="Vector"/> multiplicated by the number.
		/// </summary>
		/// <param name="vector">The <see cref="Vector"/> to be multiplied.</param>
		/// <param name="number">The number.</param>
		/// <returns>A new <see cref="Vector"/> as vector1 multiplied by number.</returns>
		public static Vector operator *(in Vector vector, double number)
        {
            return vector.Multiply(number);
        }

		/// <summary>
		/// Multiplication operator. Creates a new <see cref="Vector"/> multiplicated by the number.
		/// </summary>
		/// <param name="number">The number to be multiplied by vector.</param>
		/// <param name="vector">The <see cref="Vector"/>.</param>
		/// <returns>A new <see cref="Vector"/> as vector multiplied by number.</returns>
		public static Vector operator *(double number, in Vector vector)
        {
            return vector.Multiply(number);
        }

		/// <summary>
		/// Division operator. Creates a new <see cref="Vector"/> divided by number.
		/// </summary>
		/// <param name="vector">The <see cref="Vector"/> to be divided by number.</param>
		/// <param name="number">The number.</param>
		/// <returns>A new <see cref="Vector"/> as vector divided by number.</returns>
		/// <exception cref="ArgumentException">number must not be zero - number</exception>
		public static Vector operator /(in Vector vector, double number)
        {
            // Only exact zero is rejected; tiny divisors can still produce huge or infinite
            // components.
            if (number == 0.0)
            {
                throw new ArgumentException("number must not be zero", nameof(number));
            }

            return vector.Divide(number);
        }

		/// <summary>
		/// Multiplication dot operator. Calculates the dot product of 2 vectors.
		/// The result from angles a and b are the conjugate result of the cosine of angle a and b (vector.Length1*vector.Length2*Cos(a-b)).
		/// </summary>
		/// <param name="vector1">The vector1.</param>
		/// <param name="vector2">The vector2.</param>
		/// <returns>The <see cref="double"/> as product of coordinates.</returns>
		public static double operator *(in Vector vector1, in Vector vector2)
        {
            return vector1.DotProduct(vector2);
        }

		/// <summary>
		/// Multiplication cross operator. Calculates the cross product of 2 vectors.
		/// The result from angles a and b are the conjugate result of the sine of angle a and b (vector.Length1*vector.Length2*Sin(a-b)).
		/// </summary>
		/// <param name="vector1">The vector1.</param>
		/// <param name="vector2">The vector2.</param>
		/// <returns>The <see cref="double"/> as product of coordinates.</returns>
		public static double operator &(in Vector vector1, in Vector vector2)
        {
            return vector1.CrossProduct(vector2);
        }

		/// <summary>
		/// Converts the located <see cref="Vector"/> into a new <see cref="Point"/>.
		/// </summary>
		/// <param name="point">The <see cref="Point"/>.</param>
		/// <param name="vector">The <see cref="Vector"/> to be converted.</param>
		/// <returns><see cref="Point"/> equal to input vector.</returns>
		public static Point operator +(in Point point, in Vector vector)
        {
            return new Point(point.X + vector.x, point.Y + vector.y);
        }

		/// <summary>
		/// Converts the located <see cref="Vector"/> into a new <see cref="Point"/>.
		/// </summary>
		/// <param name="vector">The <see cref="Vector"/> to be converted.</param>
		/// <param name="point">The <see cref="Point"/>.</param>
		/// <returns><see cref="Point"/> equal to input vector.</returns>
		public static Point operator +(in Vector vector, in Point point)
        {
            return new Point(point.X + vector.x, point.Y + vector.y);
        }

		/// <summary>
		/// Converts the located <see cref="Vector"/> into a new <see cref="Point"/>.
		/// </summary>
		/// <param name="point">The <see cref="Point"/>.</param>
		/// <param name="vector">The <see cref="Vector"/> to be subtracted from point X and Y.</param>
		/// <returns>Subtracted <see cref="Point"/>.</returns>
		public static Point operator -(in Point point, in Vector vector)
        {
            return new Point(point.X - vector.x, point.Y - vector.y);
        }

		/// <summary>
		/// Converts the specified <see cref="Vector"/> to <see cref="Point"/>.
		/// </summary>
		/// <param name="vector">Converted <see cref="Vector"/> into <see cref="Point"/>.</param>
		/// <returns><see cref="Point"/>.</returns>
		public static explicit operator Point(in Vector vector)
        {
            return vector.ToPoint();
        }
        #endregion

        #region Static methods
        /// <summary>
        /// Returns the new vector from angle.
        /// </summary>
        /// <param name="angle">The angle.</param>
        /// <returns>New vector with length 1.0</returns>
        public static Vector FromAngle(double angle)
        {
            return new Vector(Math.Cos(angle), Math.Sin(angle));
        }

		/// <summary>
		/// Parses string to vector.
		/// </summary>
		/// <param name="value">The string value.</param>
		/// <param name="result">The result of Point.TryParse().ToVector().</param>
		/// <returns>If succeeded, <c>false</c> otherwise.</returns>
		/// <exception cref="ArgumentNullException">value</exception>
		public static bool TryParse(string value, out Vector result)
		{
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}

			// Text uses the Point format, so vectors and points share one string form. On failure
			// the result is set to Null.
			if (Point.TryParse(value, out var point))
			{
				result = point.ToVector();
				return true;
			}

			result = Null;
			return false;
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Returns a <see cref="string" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="string" /> that represents this instance.</returns>
		public override string ToString()
        {
            return this.ToPoint().ToString();
        }

		/// <summary>
		/// Computes the hash code.
		/// </summary>
		/// <returns>Returns the hash code.</returns>
		public override int GetHashCode()
		{
			// The hash goes through the Point form. Vectors that are equal within tolerance can
			// still hash differently.
			return this.ToPoint().GetHashCode();
		}

		/// <summary>
		/// Make a new vector with a modified length.
		/// </summary>
		/// <param name="length">The vector length of result vector.</param>
		/// <returns>New <see cref="Vector"/> with the right length.</returns>
		public Vector LengthenedTo(double length)
        {
            double thisLength = Length;

            // make sure our vector is not just a zero vector
            if (thisLength < Epsilon.NumericEpsilon)
            {
                return Null;
            }

            // get the factor
            double factor = length / thisLength;
            return new Vector(factor * x, factor * y);
        }

		/// <summary>
		/// This method checks if this vector is NULL or not.
		/// </summary>
		/// <param name="epsilon">The epsilon.</param>
		/// <returns>True if and only if this vector is NULL according to given epsilon</returns>
		/// <exception cref="ArgumentException">epsilon must be greater than zero - epsilon</exception>
		public bool IsNullVector(double epsilon)
        {
            if (epsilon <= 0.0)
            {
                throw new ArgumentException("epsilon must be greater than zero", nameof(epsilon));
            }

            return Length < epsilon;
        }

		/// <summary>
		/// Are we on the left or right velrotia?
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <returns>If this vector is on the left velrotia, <c>true</c> or right velrotia, <c>false</c> otherwise.</returns>
		public bool IsOnTheLeftVelroTia(in Vector vector)
        {
            // Strictly positive cross product; collinear vectors, in either direction, are on
            // neither side.
            return x * vector.y - y * vector.x > 0.0;
        }

		/// <summary>
		/// Are we on the left or right velrotia?
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <returns>If this vector is on the right velrotia, <c>true</c> or left velrotia, <c>false</c> otherwise.</returns>
		public bool IsOnTheRightVelroTia(in Vector vector)
        {
            return x * vector.y - y * vector.x < 0.0;
        }

		/// <summary>
		/// Negates itself.
		/// </summary>
		/// <returns>The reversed vector.</returns>
		public Vector Negate()
		{
			return new Vector(-x, -y);
		}

		/// <summary>
		/// Addition of vectors. Creates a new <see cref="Vector"/> outside vectors as sum of two vectors.
		/// </summary>
		/// <param name="vector">The <see cref="Vector"/>.</param>
		/// <returns>A new <see cref="Vector"/> as sum of two vectors.</returns>
		public Vector Add(in Vector vector)
        {
            return new Vector(x + vector.x, y + vector.y);
        }

		/// <summary>
		/// Subtraction of vectors. Creates a new <see cref="Vector"/> outside vectors as difference of two vectors.
		/// </summary>
		/// <param name="vector">The <see cref="Vector"/>.</param>
		/// <returns>A new <see cref="Vector"/> as subtraction of two vectors.</returns>
		public Vector Subtract(in Vector vector)
        {
            return new Vector(x - vector.x, y - vector.y);
        }

		/// <summary>
		/// Multiplication. Creates a new <see cref="Vector"/> multiplicated by the number.
		/// </summary>
		/// <param name="number">The number to be multiplied.</param>
		/// <returns>A new <see cref="Vector"/> as old vector multiplied by number.</returns>
		public Vector Multiply(double number)
        {
            return new Vector(x * number, y * number);
        }

		/// <summary>
		/// Multiplication dot operator. Calculates the dot product of 2 vectors.
		/// The result from angles a and b are the conjugate result of the cosine of angle a and b (vector1.Length*vector2.Length*Cos(a-b)).
		/// </summary>
		/// <param name="vector">The <see cref="Vector"/>.</param>
		/// <returns>The <see cref="double"/> as product of coordinates.</returns>
		public double DotProduct(in Vector vector)
        {
            return x * vector.x + y * vector.y;
        }

		/// <summary>
		/// Multiplication cross operator. Calculates the cross product of 2 vectors.
		/// The result from angles a and b are the conjugate result of the sine of angle a and b (vector1.Length*vector2.Length*Sin(a-b)).
		/// </summary>
		/// <param name="vector">The <see cref="Vector"/>.</param>
		/// <returns>The <see cref="double"/> as product of coordinates.</returns>
		public double CrossProduct(in Vector vector)
        {
            return x * vector.y - y * vector.x;
        }

		/// <summary>
		/// Division operator. Creates a new <see cref="Vector"/> divided by number.
		/// </summary>
		/// <param name="number">The division number.</param>
		/// <returns>A new <see cref="Vector"/> as vector divided by number.</returns>
		/// <exception cref="ArgumentException">number must not be zero - number</exception>
		public Vector Divide(double number)
        {
            if (number == 0.0)
            {
                throw new ArgumentException("number must not be zero", nameof(number));
            }

            return new Vector(x / number, y / number);
        }

		/// <summary>
		/// Converts the current vector to point.
		/// </summary>
		/// <returns><see cref="Point"/> with coordinates of current vector.</returns>
		public Point ToPoint()
		{
			return new Point(x, y);
		}
		#endregion

        /// <summary>
        /// Creates the vector from the origin to the given point.
        /// </summary>
        /// <param name="point">The end point of the vector.</param>
        public Vector(in Point point)
            : this(point.X, point.Y)
        {
        }

        /// <summary>
        /// Dot product with the given vector.
        /// </summary>
        public double Dot(in Vector vector) => DotProduct(vector);

        /// <summary>
        /// Angle between this and the given vector in radians, in the range [0, pi].
        /// </summary>
        public double AngleTo(in Vector vector)
        {
            double cross = CrossProduct(vector);
            double dot = DotProduct(vector);
            return Math.Abs(Math.Atan2(cross, dot));
        }

        /// <summary>
        /// True if this and the given vector are parallel or antiparallel, within the angle epsilon.
        /// Null vectors are parallel to every vector.
        /// </summary>
        public bool IsParallelTo(in Vector vector)
        {
            if (IsNull || vector.IsNull)
                return true;
            return Math.Abs(Normalized.CrossProduct(vector.Normalized)) < Epsilon.AngleRadianEpsilon;
        }

        /// <summary>
        /// True if this and the given vector are orthogonal, within the angle epsilon.
        /// Null vectors are orthogonal to no vector.
        /// </summary>
        public bool IsOrthogonalTo(in Vector vector)
        {
            if (IsNull || vector.IsNull)
                return false;
            return Math.Abs(Normalized.DotProduct(vector.Normalized)) < Epsilon.AngleRadianEpsilon;
        }
	}
}
