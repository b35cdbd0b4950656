using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
	/// <summary>
	/// Represents vector in equation 3D coordinate system.
	/// </summary>
	public readonly partial struct D3Vector : IEquatable<D3Vector> {
		/// <summary>Vector with all coordinates set to zero.</summary>
		public static readonly D3Vector Null = new D3Vector(0d, 0d, 0d);
		/// <summary>Vector pointing direction of X axis, with length 1.</summary>
		public static readonly D3Vector XAxis = new D3Vector(1d, 0d, 0d);
		/// <summary>Vector pointing direction of Y axis, with length 1.</summary>
		public static readonly D3Vector YAxis = new D3Vector(0d, 1d, 0d);
		/// <summary>Vector pointing direction of Z axis, with length 1.</summary>
		public static readonly D3Vector ZAxis = new D3Vector(0d, 0d, 1d);


#region Fields

		/// <summary>
		/// Coordinates are stored as given: no constructor checks for NaN or infinity, so IsValid
		/// is the only guard and callers must ask for it.
		/// </summary>
		private readonly double x;
		private readonly double y;
		private readonly double z;
#endregion


#region Constructors

		/// <summary>
		/// Creates vector by three coordinates in equation 3D coordinate system.
		/// </summary>
		/// <param name="coordinateX">X coordinate value</param>
		/// <param name="coordinateY">Y coordinate value</param>
		/// <param name="coordinateZ">Z coordinate value</param>
		public D3Vector(double coordinateX, double coordinateY, double coordinateZ) {
			// Every value is accepted unchanged, so a vector of length zero can be built here and
			// later operations must handle it.
			x = coordinateX;
			y = coordinateY;
			z = coordinateZ;
		}

		/// <summary>
		/// Creates vector from universal 2D vector. All coordinates' values must be within range described in <see cref="Epsilon.NumericEpsilon"/>.
		/// </summary>
		/// <param name="vector">Universal vector to create from.</param>
		public D3Vector(in Vector vector) {
			x = vector.X;
			y = vector.Y;
			// A 2D vector lies in the XY plane, so Z is set to zero and a round trip through
			// ToVector loses nothing.
			z = 0;
		}

		/// <summary>
		/// Creates vector from universal 2D vector with equation 3D coordinate X and Y equal to universal vector coordinates and equation 3D coordinate Z equal to <paramref name="coordinateZ"/>. All coordinates' values must be within range described in <see cref="Epsilon.NumericEpsilon"/>.
		/// </summary>
		/// <param name="vector">Universal vector to create from.</param>
		/// <param name="coordinateZ">Z coordinate value</param>
		public D3Vector(in Vector vector, double coordinateZ) {
			x = vector.X;
			y = vector.Y;
			z = coordinateZ;
		}
#endregion


#region Properties

		/// <summary>
		/// X coordinate
		/// </summary>
		public double X => x;

		/// <summary>
		/// Y coordinate
		/// </summary>
		public double Y => y;

		/// <summary>
		/// Z coordinate
		/// </summary>
		public double Z => z;

		/// <summary>
		/// Returns true if all coordinates are valid, it means all coordinates are not NAN.
		/// </summary>
		public bool IsValid => (!Double.IsNaN(x) && !Double.IsNaN(y) && !Double.IsNaN(z));

		/// <summary>
		/// Returns true if all coordinates are equal to zero.
		/// </summary>
		public bool IsNull => (Length < Epsilon.SpaceEpsilon);

		/// <summary>
		/// Returns true if length of vector is equal to 1.
		/// </summary>
		public bool IsNormalized => (Math.Abs(1.0 - Length) < Epsilon.SpaceEpsilon);

		/// <summary>
		/// Returns length of vector.
		/// </summary>
		public double Length => Math.Sqrt(x * x + y * y + z * z);

		/// <summary>
		/// Returns normalized vector created from this vector. Vector with the same direction, but with length equal to 1.
		/// </summary>
		public D3Vector Normalized =>
			Math.Abs(Length) >= Epsilon.NumericEpsilon ? new D3Vector(x / Length, y / Length, z / Length) : Null;

		/// <summary>
		/// Returns vector created from this vector. Vector with the opposite direction and the same length.
		/// </summary>
		public D3Vector Reversed => new D3Vector(-x, -y, -z);

		/// <summary>
		/// Returns true if vector is parallel to horizontal plane, it means direction of this vector is perpendicular to direction vector of Z axis.
		/// </summary>
		public bool IsHorizontal {
			get {
				// Length is read once into a local because the property recomputes the square root
				// on every access.
				double length = Length;
				// A null vector has no direction, so it is reported as not horizontal rather than
				// dividing by a length near zero.
				if (length < Epsilon.SpaceEpsilon) {
					return false;
				}

				// Dividing by the length makes the test depend on direction only, so a long vector
				// with a small Z is not wrongly called horizontal.
				return (z / length).IsEpsilonEqual(0d);
			}
		}

		/// <summary>
		/// Return angle between this vector and horizontal plane defined as X and Y axes.
		/// </summary>
		public double AngleToXY {
			get {
				double length = Length;
				// A null vector has no angle, so zero is returned instead of dividing by a length
				// near zero.
				if (length < Epsilon.SpaceEpsilon) {
					return 0;
				}

				// Rounding can push z / length slightly past ±1, where Asin returns NaN, so the
				// ratio is clamped first; for (1, 0, 1) this gives Asin(0.7071), about 0.785
				// radians.
				return Math.Asin((z / length).EnsureRange(-1d, 1d));
			}
		}
#endregion


#region Operators

		/// <summary>
		/// Returns true if two vectors are equal. It is assumed that equality of examined coordinates is true if their distance is less than <see cref="Epsilon.SpaceEpsilon"/>.
		/// </summary>
		/// <param name="vector1">First vector</param>
		/// <param name="vector2">Second vector</param>
		/// <returns>True if two vectors are equal in space</returns>
		public static bool operator ==(in D3Vector vector1, in D3Vector vector2) {
			// Each coordinate is compared within its own tolerance, so two vectors count as equal
			// when every difference is below SpaceEpsilon. This relation is not transitive.
			double eps = Epsilon.SpaceEpsilon;
			return (Math.Abs(vector1.x - vector2.x) < eps) && (Math.Abs(vector1.y - vector2.y) < eps) && (Math.Abs(vector1.z - vector2.z) < eps);
		}

		/// <summary>
		/// Inequality operator, the negation of ==.
		/// </summary>
		public static bool operator !=(in D3Vector value1, in D3Vector value2) => !(value1 == value2);

		/// <summary>
		/// Tests equality within the tolerance of ==.
		/// </summary>
		public bool Equals(D3Vector other) => this == other;

		/// <inheritdoc/>
		public override bool Equals(object obj) => obj is D3Vector other && Equals(other);

		/// <summary>
		/// Sums two vectors.
		/// </summary>
		/// <param name="vector1">First addend</param>
		/// <param name="vector2">Second addend</param>
		/// <returns>Vector being a sum of two vectors</returns>
		public static D3Vector operator +(in D3Vector vector1, in D3Vector vector2) =>
			vector1.Add(vector2);

		/// <summary>
		/// Subtracts second vector from first vector.
		/// </summary>
		/// <param name="vector1">Subtracted value</param>
		/// <param name="vector2">Subtrahend</param>
		/// <returns>Vector being a result of subtracting second vector from first vector</returns>
		public static D3Vector operator -(in D3Vector vector1, in D3Vector vector2) =>
			vector1.Subtract(vector2);

		/// <summary>
		/// Calculates dot product of two vectors.
		/// </summary>
		/// <param name="vector1">First vector to multiply</param>
		/// <param name="vector2">Second vector to multiply</param>
		/// <returns>Dot product of two vectors</returns>
		public static double operator *(in D3Vector vector1, in D3Vector vector2) =>
			vector1.DotProduct(vector2);

		/// <summary>
		/// Multiplies this vector by the number.
		/// </summary>
		/// <param name="vector">Vector to multiply</param>
		/// <param name="number">Number to multiply vector</param>
		/// <returns>Vector being a multiplication of given vector and number</returns>
		public static D3Vector operator *(in D3Vector vector, double number) =>
			vector.Multiply(number);

		/// <summary>
		/// Multiplies this vector by the number.
		/// </summary>
		/// <param name="number">Number to multiply vector</param>
		/// <param name="vector">Vector to multiply</param>
		/// <returns>Vector being a multiplication of given vector and number</returns>
		public static D3Vector operator *(double number, in D3Vector vector) =>
			vector.Multiply(number);

		/// <summary>
		/// Divides this vector by number. Number must not be equal to zero.
		/// </summary>
		/// <param name="vector">Vector to divide</param>
		/// <param name="number">Number used to divide vector, must not be equal to zero</param>
		/// <returns>Vector being quotient of given vector divided by number</returns>
		/// <exception cref="ArgumentException">Number passed as parameter is equal to zero.</exception>
		public static D3Vector operator /(in D3Vector vector, double number) {
			// Only an exact zero is rejected; a divisor close to zero still passes and can produce
			// very large or infinite coordinates.
			if (number == 0) {
				throw new ArgumentException("number must not be zero", nameof(number));
			}

			return vector.Divide(number);
		}

		/// <summary>
		/// Calculates cross product of two vectors.
		/// </summary>
		/// <param name="vector1">First vector to multiply</param>
		/// <param name="vector2">Second vector to multiply</param>
		/// <returns>Cross product of two vectors</returns>
		public static D3Vector operator &(in D3Vector vector1, in D3Vector vector2) =>
			vector1.CrossProduct(vector2);

		/// <summary>
		/// Adds vector to point.
		/// </summary>
		/// <param name="point">Point coordinates equal to first addend</param>
		/// <param name="vector">Vector equal to second addend</param>
		/// <returns>Point created from sum of point and vector</returns>
		public static D3Point operator +(in D3Point point, in D3Vector vector) =>
			new D3Point(point.X + vector.x, point.Y + vector.y, point.Z + vector.z);

		/// <param name="vector">Vector equal to first addend</param>
		/// <param name="point">Point coordinates equal to second addend</param>
		/// <inheritdoc cref="M:Brimeto.CYVEVIA.Foundation.Geometry.D3Vector.op_Addition(Brimeto.CYVEVIA.Foundation.Geometry.D3Point,Brimeto.CYVEVIA.Foundation.Geometry.D3Vector)" />
		public static D3Point operator +(in D3Vector vector, in D3Point point) =>
			new D3Point(point.X + vector.x, point.Y + vector.y, point.Z + vector.z);

		/// <summary>
		/// Produces vector with the opposite direction and the same length.
		/// </summary>
		/// <param name="vector">Vector to negate</param>
		/// <returns>Negated vector</returns>
		public static D3Vector operator -(in D3Vector vector) =>
			vector.Negate();

		/// <summary>
		/// Subtract vector from point.
		/// </summary>
		/// <param name="point">Point coordinates equal to subtracted value</param>
		/// <param name="vector">Vector equal to subtrahend</param>
		/// <returns>Point created from difference of point and vector</returns>
		public static D3Point operator -(in D3Point point, in D3Vector vector) =>
			new D3Point(point.X - vector.x, point.Y - vector.y, point.Z - vector.z);

		/// <summary>
		/// Converts <see cref="D3Vector" /> to <see cref="D3Point" />, X coordinate becomes X, Y coordinate becomes Y and Z coordinate becomes the same Z value.
		/// </summary>
		/// <param name="vector">Vector to convert</param>
		/// <returns>Resulting point</returns>
		public static explicit operator D3Point(in D3Vector vector) =>
			vector.ToD3Point();

		/// <summary>
		/// Converts universal spatial vector to equation 3D vector. Z value is equal to 0. All coordinates' values must be within range described in <see cref="Epsilon.NumericEpsilon"/>.
		/// </summary>
		/// <param name="vector">Universal spatial vector to convert</param>
		/// <returns>Equation 3D spatial vector created from universal spatial vector</returns>
		public static explicit operator D3Vector(in Vector vector) =>
			new D3Vector(vector);
#endregion


#region Public methods

		/// <summary>
		/// Creates new <see cref="D3Vector" /> from <see cref="Vector" />. Z value is equal to 0.
		/// </summary>
		/// <param name="vector">Source vector</param>
		/// <returns>Created D3Vector</returns>
		[Obsolete(ObsoleteMessages.MethodAsOperatorCastSuggestion)]
		public static D3Vector ToD3Vector(in Vector vector) =>
			new D3Vector(vector);

		/// <summary>
		/// Creates vector using spherical coordinates, with length equals to 1.
		/// </summary>
		/// <param name="azimuth">Azimuth angle in radians measured from X axis</param>
		/// <param name="inclination">Elevation angle in radians measured from (X,Y) plane</param>
		/// <exception cref="ArgumentException"><paramref name="inclination" /> is out of range (± 90 degrees )</exception>
		/// <returns>New instance of <see cref="D3Vector" />.</returns>
		public static D3Vector FromSphericalCoordinates(double azimuth, double inclination) {
			// Elevation must lie in [-π/2, π/2]; azimuth is not limited because sine and cosine
			// wrap any angle.
			if (inclination < -(Math.PI / 2) || inclination > (Math.PI / 2)) {
				throw new ArgumentException("inclination is out of range", nameof(inclination));
			}

			// The elevation is turned into the polar angle from the Z axis, so an inclination of 0
			// gives a vector in the XY plane and π/2 gives the Z axis.
			var angleFromPlane = (Math.PI / 2) - inclination;
			var xComponent = Math.Sin(angleFromPlane) * Math.Cos(azimuth);
			var yComponent = Math.Sin(angleFromPlane) * Math.Sin(azimuth);
			var zComponent = Math.Cos(angleFromPlane);
			// The result always has length 1; for example, azimuth π/2 with inclination 0 gives
			// about (0, 1, 0).
			return new D3Vector(xComponent, yComponent, zComponent);
		}

		/// <summary>
		/// Parses universal 3D vector from string. String must consist of three coordinates separated by space. Expected format: xx.yyy yyy.zzzz where each part has variable length.
		/// </summary>
		/// <param name="value">String containing text representation of point</param>
		/// <param name="result">Result of parsing, equal to <see cref="Null"/> if parsing failed and <paramref name="value"/> is not null</param>
		/// <returns>True if parsing was successful</returns>
		/// <exception cref="ArgumentNullException"><paramref name="value"/> is null</exception>
		public static bool TryParse(string value, out D3Vector result) {
			if (value == null) {
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}

			// Parsing goes through D3Point, so both types accept exactly the same text format.
			if (D3Point.TryParse(value, out var point)) {
				result = point.ToD3Vector();
				return true;
			}

			// On failure the out value is set to Null so that callers never see it unassigned.
			result = Null;
			return false;
		}

		/// <inheritdoc/>
		public override string ToString() => ToD3Point().ToString();

		/// <inheritdoc/>
		public override int GetHashCode() => ToD3Point().GetHashCode();

		/// <summary>
		/// Returns true if length of this vector is less than <paramref name="epsilon"/>.
		/// </summary>
		/// <param name="epsilon">Threshold of vector length</param>
		/// <exception cref="ArgumentException"><paramref name="epsilon"/> is less than or equal to zero</exception>
		public bool IsNullVector(double epsilon) {
			// Zero or a negative threshold would make the test always false, so it is rejected.
			if (epsilon <= 0) {
				throw new ArgumentException("epsilon must be greater than zero", nameof(epsilon));
			}

			return Length < epsilon;
		}

		/// <summary>
		/// Produces new vector created from this vector, with new vector's length being equal to <paramref name="length"/>.
		/// </summary>
		/// <param name="length">New length of created vector</param>
		/// <returns>New vector with defined length</returns>
		public D3Vector LengthenedTo(double length) {
			double len = Length;
			// A vector shorter than NumericEpsilon has no direction to scale, so Null is returned
			// whatever length is asked for.
			if (len < Epsilon.NumericEpsilon) {
				return Null;
			}

			// Scaling by the ratio keeps the direction; for example, (3, 4, 0) lengthened to 10
			// gives a multiplier of 2 and the result (6, 8, 0).
			double mult = length / len;
			return new D3Vector(mult * x, mult * y, mult * z);
		}

		/// <summary>
		/// Adds vector to this vector.
		/// </summary>
		/// <param name="vector">Vector added to this vector</param>
		/// <returns>Sum of this vector and vector passed as parameter</returns>
		public D3Vector Add(in D3Vector vector) =>
			new D3Vector(x + vector.x, y + vector.y, z + vector.z);

		/// <summary>
		/// Subtracts vector from this vector.
		/// </summary>
		/// <param name="vector">Vector subtracted from this vector</param>
		/// <returns>Value of subtracting vector passed as parameter from this vector</returns>
		public D3Vector Subtract(in D3Vector vector) =>
			new D3Vector(x - vector.x, y - vector.y, z - vector.z);

		/// <summary>
		/// Divides this vector by number. Number must not be equal to zero.
		/// </summary>
		/// <param name="number">Number used to divide vector, must not be equal to zero</param>
		/// <returns>Quotient of vector devided by number</returns>
		/// <exception cref="ArgumentException">Number passed as parameter is equal to zero.</exception>
		public D3Vector Divide(double number) {
			// Only an exact zero is rejected here, as in the division operator, which calls this
			// method after making the same check.
			if (number == 0) {
				throw new ArgumentException("number must not be zero", nameof(number));
			}

			return new D3Vector(x / number, y / number, z / number);
		}

		/// <summary>
		/// Multiplies this vector by the number.
		/// </summary>
		/// <param name="number">Multiplier</param>
		/// <returns>Vector being a multiplication of this vector and number</returns>
		public D3Vector Multiply(double number) =>
			new D3Vector(x * number, y * number, z * number);

		/// <summary>
		/// Calculates dot product.
		/// </summary>
		/// <param name="vector">Multiplier</param>
		/// <returns>Dot product of vector passed as parameter with this vector</returns>
		public double DotProduct(in D3Vector vector) =>
			(x * vector.x) + (y * vector.y) + (z * vector.z);

		/// <summary>
		/// Calculates cross product.
		/// </summary>
		/// <param name="vector">Multiplier</param>
		/// <returns>Cross product of vector passed as parameter with this vector</returns>
		public D3Vector CrossProduct(in D3Vector vector) =>
			new D3Vector(
				(y * vector.z) - (z * vector.y),
				(z * vector.x) - (x * vector.z),
				(x * vector.y) - (y * vector.x));

		/// <summary>
		/// Produces vector with the opposite direction and the same length.
		/// </summary>
		/// <returns>Negated vector</returns>
		public D3Vector Negate() =>
			new D3Vector(-x, -y, -z);

		/// <summary>
		/// Converts vector to point, X coordinate becomes X, Y coordinate becomes Y and Z coordinate becomes the same Z value.
		/// </summary>
		/// <returns>Vector converted to 3D point</returns>
		[Obsolete(ObsoleteMessages.MethodAsOperatorCastSuggestion)]
		public D3Point ToD3Point() =>
			new D3Point(x, y, z);

		/// <summary>
		/// Converts this equation 3D vector to universal vector. X and Y coordinates are kept, Z coordinate is dropped.
		/// </summary>
		/// <returns>Universal vector created from this vector</returns>
		[Obsolete(ObsoleteMessages.MethodAsOperatorCastSuggestion)]
		public Vector ToVector() =>
			new Vector(x, y);

		/// <summary>
		/// Returns all coordinates of vector in double format as array.
		/// </summary>
		/// <returns>Array consists of three double values, coordinates of vector</returns>
		public double[] ToDoubleArray() =>
			new[] { x, y, z };

		/// <summary>
		/// Returns all coordinates of vector converted from double to float format as array.
		/// </summary>
		/// <returns>Array consists of three float values, coordinates of vector</returns>
		public float[] ToFloatArray() =>
			new[] { (float)x, (float)y, (float)z };
#endregion

		/// <summary>
		/// A vector orthogonal to this one, of the same length: in the XY plane where possible,
		/// otherwise orthogonal within the XZ plane.
		/// </summary>
		public D3Vector Orthogonal
		{
		    get
		    {
		        D3Vector result = Math.Abs(x) > Math.Abs(z) || Math.Abs(y) > Math.Abs(z)
		            ? new D3Vector(-y, x, 0.0)
		            : new D3Vector(z, 0.0, -x);
		        return result.IsNull ? result : result.LengthenedTo(Length);
		    }
		}

		/// <summary>
		/// Angle between this and the given vector in radians, in the range [0, pi].
		/// </summary>
		public double AngleTo(in D3Vector vector) => Math.Atan2(CrossProduct(vector).Length, DotProduct(vector));

		/// <summary>
		/// True if this and the given vector are parallel or antiparallel, within the angle epsilon.
		/// Null vectors are parallel to every vector.
		/// </summary>
		public bool IsParallelTo(in D3Vector vector)
		{
		    if (IsNull || vector.IsNull)
		        return true;
		    return Normalized.CrossProduct(vector.Normalized).Length < Epsilon.AngleRadianEpsilon;
		}

		/// <summary>
		/// True if this and the given vector are orthogonal, within the angle epsilon.
		/// Null vectors are orthogonal to no vector.
		/// </summary>
		public bool IsOrthogonalTo(in D3Vector vector)
		{
		    if (IsNull || vector.IsNull)
		        return false;
		    return Math.Abs(Normalized.DotProduct(vector.Normalized)) < Epsilon.AngleRadianEpsilon;
		}
	}
}
