using System;
using System.Text;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
    /// <summary>
    /// Represents a planar point defined by its two X and Y coordinates in the XY plane of the global space.
    /// </summary>
    public readonly partial struct Point : IEquatable<Point> {
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="coordinateX">Value to assign to <see cref="X" /> coordinate.</param>
        /// <param name="coordinateY">Value to assign to <see cref="Y" /> coordinate.</param>
        public Point(double coordinateX, double coordinateY) {
            X = coordinateX;
            Y = coordinateY;
        }

        /////////////////////////////////////////////////////////////////////////////
        
        /// <summary>
        /// Null point.
        /// </summary>
        public static readonly Point Null = new Point(0.0, 0.0);
        
        /// <summary>
        /// X-coordinate.
        /// </summary>
        public double X {
            get;
        }
        
        /// <summary>
        /// Y-coordinate.
        /// </summary>
        public double Y {
            get;
        }
        
        /// <summary>
        /// Returns false when a coordinate is not a number.
        /// </summary>
        public bool IsValid {
            get {
                return !double.IsNaN(X) && !double.IsNaN(Y);
            }
        }
        
        /////////////////////////////////////////////////////////////////////////////
        
        /// <summary>
        /// Tests equality of two instances within <see cref="Epsilon.SpaceEpsilon" />.
        /// </summary>
        /// <param name="point1">The first point to compare.</param>
        /// <param name="point2">The second point to compare.</param>
        /// <returns>
        /// The value of true is returned if the input points are equal.
        /// Otherwise, the value of false is returned.
        /// </returns>
        public static bool operator ==(in Point point1, in Point point2) {
            // Equality within a tolerance is not transitive, and points that count as equal can
            // still return different hash codes.
            return point1.Distance(in point2) < Epsilon.SpaceEpsilon;
        }

        /// <summary>
        /// Inequality operator, the negation of ==.
        /// </summary>
        public static bool operator !=(in Point value1, in Point value2) => !(value1 == value2);

        /// <summary>
        /// Tests exact equality of the coordinates; == tests within <see cref="Epsilon.SpaceEpsilon" />.
        /// </summary>
        public bool Equals(Point other) => X == other.X && Y == other.Y;

        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is Point other && Equals(other);
        
        /// <summary>
        /// Subtract operator.
        /// </summary>
        /// <param name="point1">A point (not null, not checked).</param>
        /// <param name="point2">A point (not null, not checked).</param>
        /// <returns>
        /// A subtraction of the first point and the second point.
        /// </returns>
        public static Vector operator -(in Point point1, in Point point2) {
            return point1.Subtract(in point2);
        }

        /// <summary>
        /// Returns a new instance of vector created from the input point.
        /// </summary>
        /// <param name="point">A point.</param>
        public static explicit operator Vector(in Point point) {
            return point.ToVector();
        }
        
        /// <summary>
        /// Returns midpoint between the input points.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns>
        /// Midpoint between point1 and point2.
        /// </returns>
        public static Point Midpoint(in Point point1, in Point point2) {
            // Midpoint of (0,0) and (4,2) is (2,1).
            return new Point(0.5*(point1.X + point2.X), 0.5*(point1.Y + point2.Y));
        }

        /// <summary>
        /// Equality test with input epsilon.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <param name="epsilon">The epsilon (tolerance length).</param>
        /// <returns>
        /// True when distance of the input points is lower than the input epsilon.
        /// </returns>
        public static bool AreEqual(in Point point1, in Point point2, double epsilon) {
            // The comparison is strict, so points exactly epsilon apart are not equal.
            return point1.Distance(point2) < epsilon;
        }

        /// <summary>
        /// Try to create instance from string.
        /// </summary>
        /// <param name="value">A string representation of a point.</param>
        /// <param name="result">The parsed value.</param>
        /// <returns>
        /// True when the string is well structured and the value is successfully parsed (result).
        /// It is false otherwise. In such a case the result is a default struct instance.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// The value is null.
        /// </exception>
        public static bool TryParse(string value, out Point result) {
            if (value == null) {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            // The format is "X;Y"; any parts after the second are ignored.
            string[] coordinates = value.Split(new char[] { ';' });
            if (coordinates.Length >= 2 && coordinates[0] != null && coordinates[1] != null && 
                    ParseStringTools.TryParseDouble(coordinates[0], out double valX) && 
                    ParseStringTools.TryParseDouble(coordinates[1], out double valY)) {
                result = new Point(valX, valY);
                return true;
            }
            // On failure the result is Null, the origin.
            result = Null;
            return false;
        }

        /// <summary>
        /// Create string representation of the instance.
        /// </summary>
        public override string ToString() {
            // The capacity is only a size hint for the builder.
            StringBuilder txt = new StringBuilder(47);
            txt.Append(ParseStringTools.DoubleToString(X));
            txt.Append(';');
            txt.Append(ParseStringTools.DoubleToString(Y));
            return txt.ToString();
        }

        /// <summary>
        /// <see cref="object.GetHashCode" />.
        /// This implementation returns checksum of X and Y coordinates.
        /// </summary>
        public override int GetHashCode() {
            // Equals here compares the exact coordinates, so only the exact origin takes this
            // branch.
            if (Equals(Null)) {
                return 0;
            }
            // Combines the angle of the position vector in the low bits with its Manhattan size in
            // SpaceEpsilon units, reduced mod 32767, in the high bits.
            int arcChecksum = (int)(MathTools.ArcTan(X, Y) * 5215.030020292134);
            // The OR lets the angle bits overlap the shifted size bits, and a negative angle value
            // sets the high bits too.
            int spaceChecksum = (int)(0.5 + (Math.Abs(X) + Math.Abs(Y)) / Epsilon.SpaceEpsilon % 32767d);
            return arcChecksum | (spaceChecksum << 16);
        }
        
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Exact distance of the instances.
        /// </summary>
        /// <param name="point">A point.</param>
        /// <returns>
        /// The value of distance of the instance to the input point.
        /// </returns>
        public double Distance(in Point point) {
            double dx = X - point.X;
            double dy = Y - point.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Vector subtraction.
        /// </summary>
        /// <param name="point">A point (not null, not checked).</param>
        public Vector Subtract(in Point point) {
            return new Vector(X - point.X, Y - point.Y);
        }

        /// <summary>
        /// Returns a new instance of vector created from this point.
        /// </summary>
        public Vector ToVector() {
            return new Vector(X, Y);
        }
        
    }
    
}
