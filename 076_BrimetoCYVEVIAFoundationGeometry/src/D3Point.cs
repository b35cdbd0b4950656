using System;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// The immutable struct D3Point defines a point in 3D.
    /// </summary>
	
	public readonly partial struct D3Point : IEquatable<D3Point>
	{
        private readonly double x;
        private readonly double y;
        private readonly double z;

        /// <summary>
        /// Initializes a new instance of the <see cref="D3Point" /> struct.
        /// </summary>
        /// <param name="coordinateX">The x.</param>
        /// <param name="coordinateY">The y.</param>
        /// <param name="coordinateZ">The z.</param>
        public D3Point(double coordinateX, double coordinateY, double coordinateZ)
        {
            this.x = coordinateX;
            this.y = coordinateY;
            this.z = coordinateZ;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="D3Point" /> struct.
        /// </summary>
        /// <param name="point">The 2D point.</param>
        public D3Point(in Point point)
        {
            this.x = point.X;
            this.y = point.Y;
            this.z = 0.0;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="D3Point" /> struct.
        /// </summary>
        /// <param name="point">The 2D point.</param>
        /// <param name="coordinateZ">The z.</param>
        public D3Point(in Point point, double coordinateZ)
        {
            this.x = point.X;
            this.y = point.Y;
            this.z = coordinateZ;
        }


        #region Properties

        /// <summary>
        /// Gets the x.
        /// </summary>
        /// <value>The x.</value>
        public double X
        {
            get { return this.x; }
        }


        /// <summary>
        /// Gets the y.
        /// </summary>
        /// <value>The y.</value>
        public double Y
        {
            get { return this.y; }
        }


        /// <summary>
        /// Gets the z.
        /// </summary>
        /// <value>The z.</value>
        public double Z
        {
            get { return this.z; }
        }


        /// <summary>
        /// True if this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            // Only NaN counts as invalid; infinite coordinates still pass.
            get { return !(double.IsNaN(this.x) || double.IsNaN(this.y) || double.IsNaN(this.z)); }
        }


        /// <summary>
        /// Gets the D3Point (0, 0, 0).
        /// </summary>
        /// <value>The D3Point (0, 0, 0).</value>
        public static readonly D3Point Null = new D3Point(0.0, 0.0, 0.0);

        #endregion

        #region Operators

        /// <summary>
        /// Returns true if the first point is epsilon equal the second point.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns>True if the first point is epsilon equal the second point.</returns>
        public static bool operator ==(in D3Point point1, in D3Point point2)
        {
            // Equality is tolerance-based and not transitive: A==B and B==C do not imply A==C.
            // GetHashCode does not follow this tolerance, so two points that compare equal can
            // hash differently.
            return point1.Distance(in point2) < Epsilon.SpaceEpsilon;
        }

        /// <summary>
        /// Inequality operator, the negation of ==.
        /// </summary>
        public static bool operator !=(in D3Point value1, in D3Point value2) => !(value1 == value2);

        /// <summary>
        /// Tests equality within the tolerance of ==.
        /// </summary>
        public bool Equals(D3Point other) => this == other;

        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is D3Point other && Equals(other);


        /// <summary>
        /// Subtracts the second from the first D3Point.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns>The difference vector.</returns>
        public static D3Vector operator -(in D3Point point1, in D3Point point2)
        {
            return point1.Subtract(in point2);
        }


        /// <summary>
        /// Release D3Point into D3Vector.
        /// </summary>
        /// <param name="point">The D3Point.</param>
        /// <returns>The D3Vector.</returns>
        public static explicit operator D3Vector(in D3Point point)
        {
            return point.ToD3Vector();
        }


        /// <summary>
        /// Converts a 2d point into a 3d point.
        /// </summary>
        /// <param name="point">The Point.</param>
        /// <returns>The D3Point.</returns>
        public static explicit operator D3Point(in Point point)
        {
            return new D3Point(in point);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converting 2D point into 3D point.Creates a new instance if type <see cref="D3Point" />.
        /// </summary>
        /// <param name="point">The 2D point.</param>
        /// <returns>The 3D point.</returns>
        public static D3Point ToD3Point(in Point point)
        {
            return new D3Point(in point);
        }


        /// <summary>
        /// Midpoints the specified first point and the second point.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns>
        /// The midpoint.
        /// </returns>
        public static D3Point Midpoint(in D3Point point1, in D3Point point2)
        {
            return new D3Point(
                0.5 * (point1.X + point2.X),
                0.5 * (point1.Y + point2.Y),
                0.5 * (point1.Z + point2.Z)
                );
        }


        /// <summary>
        /// Compares the specified point1.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The D3 point2.</param>
        /// <param name="epsilon">The epsilon.</param>
        /// <returns>
        /// true if points are equal; otherwise, false.
        /// </returns>
        public static bool AreEqual(in D3Point point1, in D3Point point2, double epsilon)
        {
            // The comparison is strict, so a distance exactly equal to epsilon counts as unequal;
            // with epsilon 0 no two points are ever equal.
            return point1.Distance(in point2) < epsilon;
        }

        /// <summary>
        /// Parses string and returns the corresponding instance of <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3Point" />.
        /// </summary>
        /// <param name="value">The string to parse.</param>
        /// <param name="result">The D3 point.</param>
        /// <returns><c>true</c> if the value is successfully parsed; othereise <c>false</c>.</returns>
        /// <exception cref="System.ArgumentNullException">value</exception>
		public static bool TryParse([NotNull] string value, out D3Point result)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            // The coordinates are separated by ';', matching ToString. Fields after the third are
            // ignored, so "1;2;3;4" parses as (1, 2, 3).
            var valueString = value.Split (';');
            // Split never yields null entries, so only the length check limits the input here.
            if (valueString.Length >= 3 && valueString[0] != null && valueString[1] != null && valueString[2] != null)
            {
                double valueX, valueY, valueZ;

                if (ParseStringTools.TryParseDouble (valueString[0], out valueX) 
                    && ParseStringTools.TryParseDouble (valueString[1], out valueY) 
                    && ParseStringTools.TryParseDouble (valueString[2], out valueZ))
                {
                    result = new D3Point(valueX, valueY, valueZ);
                    return true;
                }
            }

            // On failure the result is set to the origin, so callers must rely on the return value
            // rather than on result.
            result = Null;
            return false;
        }


        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Capacity 63 is an initial size hint only; longer text still grows the builder.
            var builder = new System.Text.StringBuilder(63);
            builder.Append(ParseStringTools.DoubleToString(this.x));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(this.y));
            builder.Append(';');
            builder.Append(ParseStringTools.DoubleToString(this.z));
            return builder.ToString();
        }


        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // The y and z values are scaled by 10 and 100 before XOR so that permuted coordinates
            // such as (1,2,3) and (2,1,3) less often collide.
            return this.x.GetHashCode() ^ (10.0 * this.y).GetHashCode() ^ (100.0 * this.z).GetHashCode();
        }


        /// <summary>
        /// Returns the distance between this D3Point and the given one.
        /// </summary>
        /// <param name="point">The other point.</param>
        /// <returns>The distance between this D3Point and the given D3Point.</returns>
        public double Distance(in D3Point point)
        {
            var dx = this.x - point.x;
            var dy = this.y - point.y;
            var dz = this.z - point.z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }


        /// <summary>
        /// Returns the difference between this D3Point and the given D3Point.
        /// </summary>
        /// <param name="point">The second point.</param>
        /// <returns>The difference vector between this D3Point and the given D3Point.</returns>
        public D3Vector Subtract(in D3Point point)
        {
            return new D3Vector(this.x - point.x, this.y - point.y, this.z - point.z);
        }


        /// <summary>
        /// Returns Point as Type D3Vector.
        /// </summary>
        /// <returns>As D3Vector.</returns>
        public D3Vector ToD3Vector()
        {
            return new D3Vector(this.x, this.y, this.z);
        }


        /// <summary>
        /// Converting to two dimensions.
        /// </summary>
        /// <returns>The Point.</returns>
        public Point ToPoint()
        {
            return new Point(this.x, this.y);
        }


        /// <summary>
        /// Returns Point as Type Vector.
        /// </summary>
        /// <returns>the Vector.</returns>
        public Vector ToVector()
        {
            return new Vector(this.x, this.y);
        }


        /// <summary>
        /// Converts to a double array.
        /// </summary>
        /// <returns> The double array.</returns>
        public double[] ToDoubleArray()
        {
            return new[] { this.x, this.y, this.z };
        }


        /// <summary>
        /// Converts to a float array.
        /// </summary>
        /// <returns> The float array.</returns>
        public float[] ToFloatArray()
        {
            // The narrowing cast to float loses precision for large or very precise coordinates.
            return new[] { (float)this.x, (float)this.y, (float)this.z };
        } 

        #endregion
    }
}
