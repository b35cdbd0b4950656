using System;
using System.Collections.Generic;
using System.Text;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
	/// <summary>
	/// Box in 3d space with its base parallel to the xy plane.<br/>
	/// <para>Notes:</para>
	/// <para>If this box is invalid (no size) the following methods throw an exception:
	/// MinX, MinY, MinZ, MaxX, MaxY, MaxZ, Center, MinPoint, MaxPoint, ContainsBox(),
	/// ContainsPoint, and all methods that return a new box.</para>
	/// <para>Round operations are applied without using SpaceEpsilon.</para>
	/// <para>This structure can be parsed and printed without using the <see cref="ParseStringTools.CultureInfo"/>.</para>
	/// <para>You cannot apply any trans to a <see cref="D3Box"/> because transformations may not end in a parallelepiped.</para>
	/// </summary>
	public readonly partial struct D3Box : IEquatable<D3Box> {
		/// <summary>
		/// Min x of the box.
		/// </summary>
		private readonly double minX;
		/// <summary>
		/// Min y of the box.
		/// </summary>
		private readonly double minY;
		/// <summary>
		/// Min z of the box.
		/// </summary>
		private readonly double minZ;
		/// <summary>
		/// Max x of the box.
		/// </summary>
		private readonly double maxX;
		/// <summary>
		/// Max y of the box.
		/// </summary>
		private readonly double maxY;
		/// <summary>
		/// Max z of the box.
		/// </summary>
		private readonly double maxZ;
		/// <summary>
		/// If this is false, all coordinates are not initialized and all operations throw exceptions.
		/// </summary>
		private readonly bool isValid;

		/// <summary>
		/// Constructor for valid boxes.
		/// </summary>
		/// <param name="minX">The minimum x coordinate.</param>
		/// <param name="minY">The minimum y coordinate.</param>
		/// <param name="minZ">The minimum z coordinate.</param>
		/// <param name="maxX">The maximum x coordinate.</param>
		/// <param name="maxY">The maximum y coordinate.</param>
		/// <param name="maxZ">The maximum z coordinate.</param>
		private D3Box(double minX, double minY, double minZ, double maxX, double maxY, double maxZ) {
			// Only this constructor sets isValid; default(D3Box) leaves it false with all six
			// coordinates at 0.0, which is how every "invalid" result in this file is produced.
			this.minX = minX;
			this.minY = minY;
			this.minZ = minZ;
			this.maxX = maxX;
			this.maxY = maxY;
			this.maxZ = maxZ;
			// Callers must pass min values not greater than max values; this constructor does not
			// check or swap them, so the CreateBox factories do the ordering.
			this.isValid = true;
		}

		/// <summary>
		/// Checks if <b>this</b> is valid (has size).
		/// </summary>
		public bool IsValid {
			// This property never throws, so it is the only member to test before reading
			// coordinates of a box that may be default.
			get { return isValid; }
		}

		/// <summary>
		/// Min x of the box.
		/// </summary>
		public double MinX {
			get {
				// Reading a coordinate of a default box throws instead of returning the 0.0 stored
				// in the field, so an empty result cannot pass silently as a box at the origin.
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return minX;
			}
		}

		/// <summary>
		/// Min y of the box.
		/// </summary>
		public double MinY {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return minY;
			}
		}

		/// <summary>
		/// Min z of the box.
		/// </summary>
		public double MinZ {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return minZ;
			}
		}

		/// <summary>
		/// Max x of the box.
		/// </summary>
		public double MaxX {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return maxX;
			}
		}

		/// <summary>
		/// Max y of the box.
		/// </summary>
		public double MaxY {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return maxY;
			}
		}

		/// <summary>
		/// Max z of the box.
		/// </summary>
		public double MaxZ {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return maxZ;
			}
		}

		/// <summary>
		/// Width in x of the box.
		/// </summary>
		public double SizeX {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				// No check keeps max above min, so a box built by Enlarge with a large negative
				// argument can report a negative size here.
				return maxX - minX;
			}
		}

		/// <summary>
		/// Width in y of the box.
		/// </summary>
		public double SizeY {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return maxY - minY;
			}
		}

		/// <summary>
		/// Width in z of the box.
		/// </summary>
		public double SizeZ {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return maxZ - minZ;
			}
		}

		/// <summary>
		/// Calculates the diagonal length.
		/// </summary>
		public double Diagonal {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");

				// Worked example: a box from (0,0,0) to (3,4,12) gives sqrt(9 + 16 + 144) = 13.
				var a = this.maxX - this.minX;
				var b = this.maxY - this.minY;
				var c = this.maxZ - this.minZ;
				return Math.Sqrt((a * a) + (b * b) + (c * c));
			}
		}

		/// <summary>
		/// Gets the min d3point of the box.<br/>
		/// <code>
		/// Translation:
		/// MinPoint = new D3Point(<see cref="MinX"/>, <see cref="MinY"/>, <see cref="MinZ"/>).
		/// </code>
		/// </summary>
		public D3Point MinPoint {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return new D3Point(this.minX, this.minY, this.minZ);
			}
		}

		/// <summary>
		/// Gets the max point of the box.<br/>
		/// <code>
		/// Translation:
		/// MaxPoint = new D3Point(<see cref="MaxX"/>, <see cref="MaxY"/>, <see cref="MaxZ"/>).
		/// </code>
		/// </summary>
		public D3Point MaxPoint {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return new D3Point(this.maxX, this.maxY, this.maxZ);
			}
		}

		/// <summary>
		/// Gets the center of the box.
		/// </summary>
		public D3Point Center {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				// The midpoint is taken per axis; a box from (2,0,0) to (6,4,10) has its center at
				// (4,2,5).
				return new D3Point(0.5 * (this.maxX + this.minX), 0.5 * (this.maxY + this.minY), 0.5 * (this.maxZ + this.minZ));
			}
		}

		/// <summary>
		/// Gets the center of the bottom of the box.
		/// </summary>
		public D3Point CenterBottom {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return new D3Point(0.5 * (this.maxX + this.minX), 0.5 * (this.maxY + this.minY), this.minZ);
			}
		}

		/// <summary>
		/// Gets the center of the top of the box.
		/// </summary>
		public D3Point CenterTop {
			get {
				if (!isValid)
					throw new InvalidOperationException("box is not valid");
				return new D3Point(0.5 * (this.maxX + this.minX), 0.5 * (this.maxY + this.minY), this.maxZ);
			}
		}

		/// <summary>
		/// Gets the box for <see cref="ID3BoxBounded"/>.
		/// </summary>
		public D3Box Box {
			// Returning the struct itself lets a D3Box be handled wherever a bounded object's Box
			// is read, as in the CreateBox overloads over collections.
			get { return this; }
		}

		/// <summary>
		/// Equality operator.<br/>
		/// <para>Note: Uses <see cref="NumberExtensions.IsEpsilonEqual(double, double)"/>.</para>
		/// </summary>
		/// <param name="box1">The first box.</param>
		/// <param name="box2">The second box.</param>
		/// <returns>True, if both boxes are equal;False, if not.</returns>
		public static bool operator ==(in D3Box box1, in D3Box box2) {
			// A valid box never equals an invalid one, and two invalid boxes are always equal
			// whatever their stored coordinates.
			if (box1.isValid != box2.isValid)
				return false;
			if (!box1.isValid)
				return true;
			// Each coordinate is compared within IsEpsilonEqual's tolerance, so two boxes can be
			// equal here without being bit-identical.
			return box1.minX.IsEpsilonEqual(box2.minX) && box1.minY.IsEpsilonEqual(box2.minY) && box1.minZ.IsEpsilonEqual(box2.minZ) && box1.maxX.IsEpsilonEqual(box2.maxX) && box1.maxY.IsEpsilonEqual(box2.maxY) && box1.maxZ.IsEpsilonEqual(box2.maxZ);
		}

		/// <summary>
		/// Inequality operator, the negation of ==.
		/// </summary>
		public static bool operator !=(in D3Box value1, in D3Box value2) => !(value1 == value2);

		/// <summary>
		/// Tests equality within the tolerance of ==.
		/// </summary>
		public bool Equals(D3Box other) => this == other;

		/// <inheritdoc/>
		public override bool Equals(object obj) => obj is D3Box other && Equals(other);

		/// <summary>
		/// Creates a box based on two base line points.
		/// </summary>
		/// <param name="x1">The x coordinate of the first base line point.</param>
		/// <param name="y1">The y coordinate of the first base line point.</param>
		/// <param name="z1">The z coordinate of the first base line point.</param>
		/// <param name="x2">The x coordinate of the second base line point.</param>
		/// <param name="y2">The y coordinate of the second base line point.</param>
		/// <param name="z2">The z coordinate of the second base line point.</param>
		/// <returns>A new box. With the sizes of the absolute distances.</returns>
		public static D3Box CreateBox(double x1, double y1, double z1, double x2, double y2, double z2) {
			// Min and max are taken per axis, so the two points may be any two opposite corners in
			// any order; the result is always valid, even with zero size.
			return new D3Box(Math.Min(x1, x2), Math.Min(y1, y2), Math.Min(z1, z2), Math.Max(x1, x2), Math.Max(y1, y2), Math.Max(z1, z2));
		}

		/// <summary>
		/// Creates a box based on two points.
		/// </summary>
		/// <param name="point1">The first main point.</param>
		/// <param name="point2">The second main point.</param>
		/// <returns>A new box. With the sizes of the absolute distances.</returns>
		public static D3Box CreateBox(in D3Point point1, in D3Point point2) {
			return new D3Box(Math.Min(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Min(point1.Z, point2.Z), Math.Max(point1.X, point2.X), Math.Max(point1.Y, point2.Y), Math.Max(point1.Z, point2.Z));
		}

		/// <summary>
		/// Creates a box based on three points.
		/// </summary>
		/// <param name="point1">The first point.</param>
		/// <param name="point2">The second point.</param>
		/// <param name="point3">The third point.</param>
		/// <returns>A new box.</returns>
		public static D3Box CreateBox(in D3Point point1, in D3Point point2, in D3Point point3) {
			// Only the per-axis extremes of the three points are kept, so the result is the box
			// around all three.
			return new D3Box(MathTools.Min(point1.X, point2.X, point3.X), MathTools.Min(point1.Y, point2.Y, point3.Y), MathTools.Min(point1.Z, point2.Z, point3.Z), MathTools.Max(point1.X, point2.X, point3.X), MathTools.Max(point1.Y, point2.Y, point3.Y), MathTools.Max(point1.Z, point2.Z, point3.Z));
		}

		/// <summary>
		/// Creates a box based on four points.
		/// </summary>
		/// <param name="point1">The first point.</param>
		/// <param name="point2">The second point.</param>
		/// <param name="point3">The third point.</param>
		/// <param name="point4">The fourth point.</param>
		/// <returns>A new box.</returns>
		public static D3Box CreateBox(in D3Point point1, in D3Point point2, in D3Point point3, in D3Point point4) {
			return new D3Box(MathTools.Min(point1.X, point2.X, point3.X, point4.X), MathTools.Min(point1.Y, point2.Y, point3.Y, point4.Y), MathTools.Min(point1.Z, point2.Z, point3.Z, point4.Z), MathTools.Max(point1.X, point2.X, point3.X, point4.X), MathTools.Max(point1.Y, point2.Y, point3.Y, point4.Y), MathTools.Max(point1.Z, point2.Z, point3.Z, point4.Z));
		}

		/// <summary>
		/// Creates a box out of one point.
		/// </summary>
		/// <param name="point">The main point.</param>
		/// <returns>A new box.</returns>
		public static D3Box CreateBox(in D3Point point) {
			// A single point gives a valid box of zero size; validity here does not mean nonzero
			// size.
			return new D3Box(point.X, point.Y, point.Z, point.X, point.Y, point.Z);
		}

		/// <summary>
		/// Constructs a box containing the supplied point list.<br/>
		/// If the point list does not contain any points, an invalid zero value is returned.
		/// </summary>
		/// <param name="points">The point list. Must not be null.</param>
		/// <returns>A new box.</returns>
		public static D3Box CreateBox(IEnumerable<D3Point> points) {
			if (points == null)
				throw new ArgumentNullException(nameof(points), "points must not be null");

			double minX = 0.0;
			double minY = 0.0;
			double minZ = 0.0;
			double maxX = 0.0;
			double maxY = 0.0;
			double maxZ = 0.0;
			// Despite its name, isFirst turns true once the first point has been taken, and from
			// then on it selects the min/max merging branch.
			var isFirst = false;
			foreach (var point in points) {
				if (isFirst) {
					minX = Math.Min(point.X, minX);
					minY = Math.Min(point.Y, minY);
					minZ = Math.Min(point.Z, minZ);
					maxX = Math.Max(point.X, maxX);
					maxY = Math.Max(point.Y, maxY);
					maxZ = Math.Max(point.Z, maxZ);
					continue;
				}
				// The first point seeds both bounds, so the 0.0 start values never enter the
				// result; without this seeding a cloud lying wholly on one side of the origin
				// would grow to include the origin.
				minX = maxX = point.X;
				minY = maxY = point.Y;
				minZ = maxZ = point.Z;
                isFirst = true;
			}

			// An empty sequence returns the invalid default box and not a box at the origin.
			if (!isFirst)
				return default(D3Box);

			return new D3Box(minX, minY, minZ, maxX, maxY, maxZ);
		}

		/// <summary>
		/// Constructs a box containing the array.<br/>
		/// If the array does not contain any boxes, an invalid zero value is returned.
		/// </summary>
		/// <param name="boxes">The box array. Must not be null.</param>
		/// <returns>A new box.</returns>
		public static D3Box CreateBox(IEnumerable<D3Box> boxes) {
			if (boxes == null)
				throw new ArgumentNullException(nameof(boxes), "boxes must not be null");

			double minX = 0.0;
			double minY = 0.0;
			double minZ = 0.0;
			double maxX = 0.0;
			double maxY = 0.0;
			double maxZ = 0.0;
			var isFirst = false;
			foreach (var boxt in boxes) {
				// Invalid boxes are skipped, so they neither seed the bounds nor widen them; if
				// every box is invalid the result is the invalid default.
				var box = boxt.Box;
				if (!box.IsValid)
					continue;
				if (isFirst) {
					minX = Math.Min(box.minX, minX);
					minY = Math.Min(box.minY, minY);
					minZ = Math.Min(box.minZ, minZ);
					maxX = Math.Max(box.maxX, maxX);
					maxY = Math.Max(box.maxY, maxY);
					maxZ = Math.Max(box.maxZ, maxZ);
					continue;
				}
				// The first valid box seeds the bounds so that the 0.0 start values do not drag
				// the result toward the origin.
				minX = box.minX;
				minY = box.minY;
				minZ = box.minZ;
				maxX = box.maxX;
				maxY = box.maxY;
				maxZ = box.maxZ;
                isFirst = true;
			}

			if (!isFirst)
				return default(D3Box);

			return new D3Box(minX, minY, minZ, maxX, maxY, maxZ);
		}

		/// <summary>
		/// Constructs a box containing the array.<br/>
		/// If the array does not contain any boxes, an invalid zero value is returned.
		/// </summary>
		/// <param name="boxes">The box array.</param>
		/// <returns>A new box.</returns>
		public static D3Box CreateBox(IEnumerable<ID3BoxBounded> boxes) {
			if (boxes == null)
				throw new ArgumentNullException(nameof(boxes), "boxes must not be null");

			double minX = 0.0;
			double minY = 0.0;
			double minZ = 0.0;
			double maxX = 0.0;
			double maxY = 0.0;
			double maxZ = 0.0;
			var isFirst = false;
			foreach (var boundt in boxes) {
				// Same rule as the D3Box overload: Box of each element is read and invalid ones
				// are skipped. A null element inside the sequence would throw on this read.
				var box = boundt.Box;
				if (!box.IsValid)
					continue;
				if (isFirst) {
					minX = Math.Min(box.minX, minX);
					minY = Math.Min(box.minY, minY);
					minZ = Math.Min(box.minZ, minZ);
					maxX = Math.Max(box.maxX, maxX);
					maxY = Math.Max(box.maxY, maxY);
					maxZ = Math.Max(box.maxZ, maxZ);
					continue;
				}
				minX = box.minX;
				minY = box.minY;
				minZ = box.minZ;
				maxX = box.maxX;
				maxY = box.maxY;
				maxZ = box.maxZ;
                isFirst = true;
			}

			if (!isFirst)
				return default(D3Box);

			return new D3Box(minX, minY, minZ, maxX, maxY, maxZ);
		}

		/// <summary>
		/// Creates a 3d box with a z-value of zero out of a 2d box.<br/>
		/// If the box is invalid, an invalid 3d box is returned.
		/// </summary>
		/// <param name="box">A 2d box.</param>
		/// <returns>A new box.</returns>
		public static D3Box CreateFromBox(in Box box) {
			if (!box.IsValid)
				return default(D3Box);

			// A valid 2d box becomes a valid 3d box of zero height lying in z = 0.
			return new D3Box(box.LeftX, box.BottomY, 0.0, box.RightX, box.TopY, 0.0);
		}

		/// <summary>
		/// Creates a 3d box with a given z-value.<br/>
		/// If the box is invalid, an invalid 3d box is returned.
		/// </summary>
		/// <param name="box">2d box.</param>
		/// <param name="z1">The first z coordinate.</param>
		/// <param name="z2">The second z coordinate.</param>
		/// <returns>A new box.</returns>
		public static D3Box CreateFromBox(in Box box, double z1, double z2) {
			if (!box.IsValid)
				return default(D3Box);

			// The two z values may come in either order; both are sorted so the min/max invariant
			// holds.
			var minZ = Math.Min(z1, z2);
			var maxZ = Math.Max(z1, z2);

			return new D3Box(box.LeftX, box.BottomY, minZ, box.RightX, box.TopY, maxZ);
		}

		/// <summary>
		/// Tries to parse a string.
		/// </summary>
		/// <param name="value">The string. Must not be null.</param>
		/// <param name="result">The result box.</param>
		/// <returns>True, if the string could be parsed; False, if not.</returns>
		/// <exception cref="ArgumentNullException">Argument value must not be null.</exception>
		public static bool TryParse(string value, out D3Box result) {
			if (value == null)
				throw new ArgumentNullException(nameof(value), "value must not be null");

			// Result is set before any parsing so it is the invalid default on every false return.
			result = default(D3Box);
			// The format is the seven fields ToString writes:
			// minX;minY;minZ;maxX;maxY;maxZ;isValid. Extra fields beyond the seventh are ignored.
			var split = value.Split(new[] { ';' });
			// String.Split never yields null entries, so the null checks only add safety; the
			// length check is what rejects short input.
			if (split.Length >= 7 && split[0] != null && split[1] != null && split[2] != null && split[3] != null && split[4] != null && split[5] != null && split[6] != null) {
				if (ParseStringTools.TryParseDouble(split[0], out var minX)) {
					if (ParseStringTools.TryParseDouble(split[1], out var minY)) {
						if (ParseStringTools.TryParseDouble(split[2], out var minZ)) {
							if (ParseStringTools.TryParseDouble(split[3], out var maxX)) {
								if (ParseStringTools.TryParseDouble(split[4], out var maxY)) {
									if (ParseStringTools.TryParseDouble(split[5], out var maxZ)) {
										if (ParseStringTools.TryParseBoolean(split[6], out var isValid)) {
											// A stored false flag gives the default box, whatever
											// coordinates the string holds, which matches how
											// ToString prints an invalid box with its zero fields.
											result = isValid ? new D3Box(minX, minY, minZ, maxX, maxY, maxZ) : default;
											return true;
										}
									}
								}
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Base method for storing a D3Box.
		/// </summary>
		/// <returns>The value string for <see cref="TryParse"/>.</returns>
		public override string ToString() {
			// The fields are read directly and not through the throwing properties, so an invalid
			// box can be printed too; it prints its zero coordinates followed by the false flag.
			var builder = new StringBuilder(127);
			builder.Append(ParseStringTools.DoubleToString(this.minX));
			builder.Append(';');
			builder.Append(ParseStringTools.DoubleToString(this.minY));
			builder.Append(';');
			builder.Append(ParseStringTools.DoubleToString(this.minZ));
			builder.Append(';');
			builder.Append(ParseStringTools.DoubleToString(this.maxX));
			builder.Append(';');
			builder.Append(ParseStringTools.DoubleToString(this.maxY));
			builder.Append(';');
			builder.Append(ParseStringTools.DoubleToString(this.maxZ));
			builder.Append(';');
			builder.Append(ParseStringTools.BooleanToString(this.isValid));
			return builder.ToString();
		}

		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <returns>Always 0.</returns>
		public override int GetHashCode() {
			// Equality uses an epsilon tolerance, and nearly equal boxes must share a hash code; a
			// constant value keeps that rule for every pair of equal boxes.
			return 0;
		}

		/// <summary>
		/// Produces a new box with the increased size.<br/>
		/// Be cautious about big negative size arguments.
		/// </summary>
		/// <param name="sizeAddition">Size addition around of every side.</param>
		/// <returns>A new box.</returns>
		public D3Box Enlarge(double sizeAddition) {
			// An invalid box stays invalid here instead of throwing.
			if (!IsValid)
				return default;
			// Every side moves outward by sizeAddition; for example 1.0 on a box from (0,0,0) to
			// (2,2,2) gives (-1,-1,-1) to (3,3,3). A negative value shrinks the box and can leave
			// min above max.
			return new D3Box(this.minX - sizeAddition, this.minY - sizeAddition, this.minZ - sizeAddition, this.maxX + sizeAddition, this.maxY + sizeAddition, this.maxZ + sizeAddition);
		}

		/// <summary>
		/// Enlarges this box if the point is not inside this box.<br/>
		/// Only comparisons across the borders are performed.
		/// </summary>
		/// <param name="pointX">Point to include.</param>
		/// <param name="pointY">Point to include.</param>
		/// <param name="pointZ">Point to include.</param>
		/// <returns>A new box.</returns>
		public D3Box Expand(double pointX, double pointY, double pointZ) {
			// A valid box grows only along axes where the point lies outside; an invalid box
			// becomes a zero-size box at the point.
			if (isValid)
				return new D3Box(Math.Min(pointX, minX), Math.Min(pointY, minY), Math.Min(pointZ, minZ), Math.Max(pointX, maxX), Math.Max(pointY, maxY), Math.Max(pointZ, maxZ));
			return new D3Box(pointX, pointY, pointZ, pointX, pointY, pointZ);
		}

		/// <summary>
		/// Enlarges this box if the point is not inside this box.<br/>
		/// Only comparisons across the borders are performed.
		/// </summary>
		/// <param name="point">The point to include.</param>
		/// <returns>A new box.</returns>
		public D3Box Expand(in D3Point point) {
			return Expand(point.X, point.Y, point.Z);
		}

		/// <summary>
		/// Enlarges this box if the box is not inside this box.<br/>
		/// Only comparisons across the borders are performed.<br/>
		/// <list type="bullet">
        /// <item>Both boxes invalid == Result invalid.</item>
        /// <item>Arg invalid == This box unchanged.</item>
        /// <item>This invalid == Arg.</item>
        /// <item>Both valid == Expanded box.</item>
        /// </list>
		/// </summary>
		/// <param name="box">The box to include.</param>
		/// <returns>A new box.</returns>
		public D3Box Expand(in D3Box box) {
			// The invalid side is ignored: an invalid argument returns this, and an invalid this
			// returns the argument, so two invalid boxes give an invalid result.
			if (!box.isValid)
				return this;
			if (!isValid)
				return box;
			return new D3Box(Math.Min(box.minX, minX), Math.Min(box.minY, minY), Math.Min(box.minZ, minZ), Math.Max(box.maxX, maxX), Math.Max(box.maxY, maxY), Math.Max(box.maxZ, maxZ));
		}

		/// <summary>
		/// Enlarges this box if the point list contains points outside this box.<br/>
		/// Only comparisons across the borders are performed.<br/>
		/// <list type="bullet">
		/// <item>Empty point list == This box unchanged.</item>
		/// <item>This box invalid == Bounding box of point list.</item>
		/// </list>
		/// </summary>
		/// <param name="points">The point list to include. Must not be null.</param>
		/// <returns>A new box.</returns>
		public D3Box Expand(IEnumerable<D3Point> points) {
			if (points == null)
				throw new ArgumentNullException(nameof(points), "points must not be null");

			// An empty list gives an invalid box from CreateBox, which the box overload of Expand
			// then ignores, so this box comes back unchanged.
			return this.Expand(D3Box.CreateBox(points));
		}

		/// <summary>
		/// Enlarges this box if at least one box of the array is outside this box.<br/>
		/// Only comparisons across the borders are performed.<br/>
		/// <list type="bullet">
		/// <item>Empty box array == This box unchanged.</item>
		/// <item>This box invalid == Bounding box of box array.</item>
		/// </list>
		/// </summary>
		/// <param name="boxes">The box list to include.</param>
		/// <returns>New box.</returns>
		public D3Box Expand(IEnumerable<ID3BoxBounded> boxes) {
			// No null check here; a null sequence reaches CreateBox, which throws
			// ArgumentNullException.
			return this.Expand(D3Box.CreateBox(boxes));
		}

		/// <summary>
		/// Calculates the intersection state between this box and the point.
		/// </summary>
		/// <param name="point">The point location.</param>
		/// <returns>The intersection state.</returns>
		public ContainState TestPoint(in D3Point point) {
			if (!isValid)
				throw new InvalidOperationException("box is not valid");

			// The tolerance makes a band of width 2 * SpaceEpsilon around each face: beyond it is
			// Outside, inside it is Inside (touching), and deeper is StrongInside.
			var spaceeps = Epsilon.SpaceEpsilon;
			// Any single axis beyond the outer band is enough to make the point Outside.
			if (point.X < minX - spaceeps || point.Y < minY - spaceeps || point.Z < minZ - spaceeps || point.X > maxX + spaceeps || point.Y > maxY + spaceeps || point.Z > maxZ + spaceeps)
				return ContainState.Outside;
			// Reached only when the point lies within the widened box; any coordinate within
			// SpaceEpsilon of a face counts as on the boundary.
			if (point.X < minX + spaceeps || point.Y < minY + spaceeps || point.Z < minZ + spaceeps || point.X > maxX - spaceeps || point.Y > maxY - spaceeps || point.Z > maxZ - spaceeps)
				return ContainState.Inside;
			return ContainState.StrongInside;
		}

		/// <summary>
		/// Checks if a point lies within this box.
		/// </summary>
		/// <param name="point">Point to check.</param>
		/// <returns>True, if it is inside this box (inclusive boundary);False, if it is outside (exclusive boundary).</returns>
		public bool ContainsPointInstable(in D3Point point) {
			if (!isValid)
				throw new InvalidOperationException("box is not valid");

			// Exact comparisons without tolerance; a point off by one rounding error at a face can
			// flip the result. Each axis is checked in turn and the method returns early on the
			// first failure.
			var px = point.X;
			if (px < minX || px > maxX)
				return false;
			var py = point.Y;
			if (py < minY || py > maxY)
				return false;
			var pz = point.Z;
			return pz >= minZ && pz <= maxZ;
		}

		/// <summary>
		/// Checks if two boxes are disjoint.<br/>
		/// Also returns true if either one is invalid.
		/// </summary>
		/// <param name="box">Box to check for overlaps.</param>
		/// <returns>True, if not even a single point is shared between the two boxes, the instance boundary on inclusive. Otherwise, false.</returns>
		public bool AreDisjoint(in D3Box box) {
			// Invalid boxes share no points, so each disjoint check here returns true when either
			// box is invalid.
			if (IsValid && box.IsValid) {
				var spaceeps = Epsilon.SpaceEpsilon;
				// The tolerance widens this box, so boxes that touch or are apart by less than
				// SpaceEpsilon count as overlapping.
				return box.minX > maxX + spaceeps || box.minY > maxY + spaceeps || box.minZ > maxZ + spaceeps || box.maxX < minX - spaceeps || box.maxY < minY - spaceeps || box.maxZ < minZ - spaceeps;
			}
			return true;
		}

		/// <summary>
		/// Checks if two boxes are disjoint.<br/>
		/// Also returns true if either one is invalid.
		/// </summary>
		/// <param name="box">Box to check for overlaps.</param>
		/// <returns>True, if not even a single point is shared between the two boxes, the instance and argument boundary on exclusive. Otherwise, false.</returns>
		public bool AreWeakDisjoint(in D3Box box) {
			if (IsValid && box.IsValid) {
				var spaceeps = Epsilon.SpaceEpsilon;
				// The tolerance shrinks this box, so boxes that only touch or overlap by less than
				// SpaceEpsilon count as disjoint.
				return box.minX > maxX - spaceeps || box.minY > maxY - spaceeps || box.minZ > maxZ - spaceeps || box.maxX < minX + spaceeps || box.maxY < minY + spaceeps || box.maxZ < minZ + spaceeps;
			}
			return true;
		}

		/// <summary>
		/// Checks if two boxes are disjoint.<br/>
		/// Also returns true if either one is invalid.
		/// </summary>
		/// <param name="box">Box to check for overlaps.</param>
		/// <param name="epsilon">Epsilon (max. distance).</param>
		/// <returns>True, if not even a single point is shared between the two boxes, the instance boundary on inclusive. Otherwise, false.</returns>
		public bool AreDisjoint(in D3Box box, double epsilon) {
			// The caller's epsilon widens this box like SpaceEpsilon does in the overload without
			// it; a negative epsilon shrinks it instead.
			return !IsValid || !box.IsValid || (box.minX > maxX + epsilon || box.minY > maxY + epsilon || box.minZ > maxZ + epsilon || box.maxX < minX - epsilon || box.maxY < minY - epsilon || box.maxZ < minZ - epsilon);
		}

		/// <summary>
		/// Checks if two boxes are disjoint.<br/>
		/// Also returns true if either one is invalid.
		/// </summary>
		/// <param name="box">Box to check for overlaps.</param>
		/// <returns>True, if not even a single point is shared between the two boxes, inclusive boundary. Otherwise, false.</returns>
		public bool AreDisjointInstable(in D3Box box) {
			// Exact comparisons: boxes that share only a face are still not disjoint.
			return !IsValid || !box.IsValid || (box.minX > maxX || box.minY > maxY || box.minZ > maxZ || box.maxX < minX || box.maxY < minY || box.maxZ < minZ);
		}

		/// <summary>
		/// Checks if argument box is contained within this box.
		/// </summary>
		/// <param name="box">The supplied box.</param>
		/// <returns>Outside if arg box is outside this box, Inside if arg box touches this box, StrongInside if argument box is completely inside this box.</returns>
		public ContainState ContainsBox(in D3Box box) {
			// Both boxes must be valid; unlike the disjoint checks, this one throws instead of
			// answering.
			if (!isValid)
				throw new InvalidOperationException("box is not valid");
			if (!box.isValid)
				throw new InvalidOperationException("box is not valid");

			var spaceeps = Epsilon.SpaceEpsilon;
			// Outside means no overlap even with this box widened by SpaceEpsilon; a partial
			// overlap falls through to Inside and not to Outside.
			if (box.minX > maxX + spaceeps || box.minY > maxY + spaceeps || box.minZ > maxZ + spaceeps || box.maxX < minX - spaceeps || box.maxY < minY - spaceeps || box.maxZ < minZ - spaceeps)
				return ContainState.Outside;
			// StrongInside needs the argument to be clear of every face by more than SpaceEpsilon
			// on all six sides; any touching or partial overlap gives Inside.
			if (box.minX > minX + spaceeps && box.minY > minY + spaceeps && box.minZ > minZ + spaceeps && box.maxX < maxX - spaceeps && box.maxY < maxY - spaceeps && box.maxZ < maxZ - spaceeps)
				return ContainState.StrongInside;
			return ContainState.Inside;
		}

		/// <summary>
		/// Moves the box with a vector.
		/// </summary>
		/// <param name="vector">The translation vector.</param>
		/// <returns>A new box.</returns>
		public D3Box Move(in D3Vector vector) {
			if (!isValid)
				throw new InvalidOperationException("box is not valid");

			// The validity check above is repeated by the property getters; size is kept and both
			// corners shift by the same vector.
			return new D3Box(MinX + vector.X, MinY + vector.Y, MinZ + vector.Z, MaxX + vector.X, MaxY + vector.Y, MaxZ + vector.Z);
		}

		/// <summary>
		/// Calculates the code regarding the x location of one coordinate.
		/// </summary>
		/// <param name="x">X coordinate.</param>
		/// <returns>The code.</returns>
		public ClipCodes LocationCodeX(double x) {
            // The location codes use NumericEpsilon, not SpaceEpsilon, and do not check isValid,
            // so on a default box they test against the stored zero bounds.
            if (x < minX - Epsilon.NumericEpsilon)
                return ClipCodes.LowX;
            if (x > maxX + Epsilon.NumericEpsilon)
                return ClipCodes.HighX;
			return ClipCodes.None;
		}

		/// <summary>
		/// Calculates the code regarding the y location of one coordinate.
		/// </summary>
		/// <param name="y">Y coordinate.</param>
		/// <returns>The code.</returns>
		public ClipCodes LocationCodeY(double y) {
            if (y < minY - Epsilon.NumericEpsilon)
                return ClipCodes.LowY;
            if (y > maxY + Epsilon.NumericEpsilon)
                return ClipCodes.HighY;
			return ClipCodes.None;
		}

		/// <summary>
		/// Calculates the code regarding the z location of one coordinate.
		/// </summary>
		/// <param name="z">Z coordinate.</param>
		/// <returns>The code.</returns>
		public ClipCodes LocationCodeZ(double z) {
            if (z < minZ - Epsilon.NumericEpsilon)
				return ClipCodes.LowZ;
            if (z > maxZ + Epsilon.NumericEpsilon)
				return ClipCodes.HighZ;
			return ClipCodes.None;
		}

		/// <summary>
		/// Calculates the code regarding the location of one point.
		/// </summary>
		/// <param name="point">Point.</param>
		/// <returns>The code.</returns>
		public ClipCodes LocationCode(in D3Point point) {
			// The per-axis codes are combined as flags; None on all three axes means the point
			// lies within the box, tolerance included.
			return this.LocationCodeX(point.X) | this.LocationCodeY(point.Y) | this.LocationCodeZ(point.Z);
		}

		/// <summary>
		/// Calls the processor for every corner point with the value of the point.
		/// </summary>
		/// <param name="processor">Delegate for processing. Must not be null.</param>
		/// <exception cref="ArgumentNullException">The argument processor must not be null.</exception>
		public void ProcessCorners(Action<D3Point> processor) {
			// The null check comes before the validity check, so a null processor throws even for
			// an invalid box.
			if (processor == null)
				throw new ArgumentNullException(nameof(processor), "processor must not be null");

			// An invalid box calls the processor zero times instead of throwing, unlike
			// ToD3PointArray.
			if (!IsValid)
				return;
			// The order is the four bottom corners going round the base, then the four top corners
			// in the same order; ToD3PointArray uses the same order, so index i means the same
			// corner in both.
			processor(new D3Point(minX, minY, minZ));
			processor(new D3Point(minX, maxY, minZ));
			processor(new D3Point(maxX, maxY, minZ));
			processor(new D3Point(maxX, minY, minZ));
			processor(new D3Point(minX, minY, maxZ));
			processor(new D3Point(minX, maxY, maxZ));
			processor(new D3Point(maxX, maxY, maxZ));
			processor(new D3Point(maxX, minY, maxZ));
		}

		/// <summary>
		/// Puts the eight corner points of the bounding in a point array.
		/// </summary>
		/// <returns>The array.</returns>
		public D3Point[] ToD3PointArray() {
			if (!isValid)
				throw new InvalidOperationException("box is not valid");
			// Corners 0 to 3 lie at minZ and 4 to 7 at maxZ; corner i + 4 is directly above corner
			// i.
			return new[] {
				new D3Point(this.minX, this.minY, this.minZ),
				new D3Point(this.minX, this.maxY, this.minZ),
				new D3Point(this.maxX, this.maxY, this.minZ),
				new D3Point(this.maxX, this.minY, this.minZ),
				new D3Point(this.minX, this.minY, this.maxZ),
				new D3Point(this.minX, this.maxY, this.maxZ),
				new D3Point(this.maxX, this.maxY, this.maxZ),
				new D3Point(this.maxX, this.minY, this.maxZ)
			};
		}

		/// <summary>
		/// Converts this box to a 2d box without z coordinate.
		/// </summary>
		/// <returns>The new 2d box.</returns>
		public Box ToBox() {
			// An invalid 3d box maps to the invalid default 2d box instead of throwing.
			if (!isValid)
				return default;
			var min = new Point(this.minX, this.minY);
			var max = new Point(this.maxX, this.maxY);
			// The z extent is dropped; only the x and y bounds carry over.
			return Brimeto.CYVEVIA.Foundation.Geometry.Box.CreateBox(min, max);
		}
	}
}
