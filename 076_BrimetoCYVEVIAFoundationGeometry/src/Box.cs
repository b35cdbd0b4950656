/*
 * An immutable axis-aligned rectangle made of four edge coordinates and a validity flag, where
 * default(Box) is the invalid, empty box. The CreateBox overloads and the union methods (Expand,
 * Add, operator +) build boxes from points, other boxes or bounded shapes. They skip invalid
 * inputs, and an empty or all-invalid input yields default(Box). Geometry getters and most queries
 * throw InvalidOperationException on an invalid box, while union and the disjointness tests treat
 * it as empty. Containment and disjointness use Epsilon.SpaceEpsilon, equality applies
 * IsEpsilonEqual to each edge, and ToString and TryParse share one semicolon-separated five-field
 * format.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public readonly partial struct Box : IVectorizeable, IBoxBounded, IPointSearchable, IEquatable<Box>
	{
		/// <summary>
		/// Every CreateBox overload stores the edges ordered so that leftX &lt;= rightX and bottomY
		/// &lt;= topY, which keeps SizeX, SizeY, Width and Height non-negative for boxes built that
		/// way.
		/// </summary>
		private readonly double leftX;

		private readonly double bottomY;

		private readonly double rightX;

		private readonly double topY;

		/// <summary>
		/// False only for default(Box), because the sole constructor always sets it to true; the
		/// corner and size getters throw while it is false, and union and AreDisjoint treat such a
		/// box as empty.
		/// </summary>
		private readonly bool isValid;

		public bool IsValid => isValid;

		public double LeftX
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return leftX;
			}
		}

		public double BottomY
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return bottomY;
			}
		}

		public double RightX
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return rightX;
			}
		}

		public double TopY
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return topY;
			}
		}

		public double SizeX
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return rightX - leftX;
			}
		}

		public double SizeY
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return topY - bottomY;
			}
		}

		public double Diagonal
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				double sizeX = rightX - leftX;
				double sizeY = topY - bottomY;
				// Euclidean length from corner to corner; for example, a 3 x 4 box gives
				// Math.Sqrt(9 + 16) = 5.
				return Math.Sqrt(sizeX * sizeX + sizeY * sizeY);
			}
		}

		public Point LeftBottom
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return new Point(leftX, bottomY);
			}
		}

		public Point LeftTop
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return new Point(leftX, topY);
			}
		}

		public Point RightTop
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return new Point(rightX, topY);
			}
		}

		public Point RightBottom
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return new Point(rightX, bottomY);
			}
		}

		public Point Center
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				// Midpoint of each edge pair; for example, (0,0)-(4,2) gives (2,1).
				return new Point(0.5 * (rightX + leftX), 0.5 * (topY + bottomY));
			}
		}

		public double Area
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException();
				}
				// Goes through SizeX and SizeY, which repeat the validity check.
				return SizeX * SizeY;
			}
		}

		public double Width
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return rightX - leftX;
			}
		}

		public double Height
		{
			get
			{
				if (!isValid)
				{
					throw new InvalidOperationException("box is not valid");
				}
				return topY - bottomY;
			}
		}

		/// <summary>
		/// Returning itself lets a Box appear in any IBoxBounded sequence, for example one passed
		/// to CreateBox(IEnumerable&lt;IBoxBounded&gt;).
		/// </summary>
		Box IBoxBounded.Box => this;

		/// <summary>
		/// Stores the edges exactly as given and always marks the box valid, so default(Box) is the
		/// only invalid value; callers that need ordered edges go through CreateBox.
		/// </summary>
		private Box(double leftX, double bottomY, double rightX, double topY)
		{
			this.leftX = leftX;
			this.bottomY = bottomY;
			this.rightX = rightX;
			this.topY = topY;
			isValid = true;
		}

		/// <summary>
		/// Two invalid boxes compare equal whatever their fields hold, and a valid box never equals
		/// an invalid one; only two valid boxes reach the per-edge IsEpsilonEqual test, and all
		/// four edges must pass.
		/// </summary>
		public static bool operator ==(in Box rect1, in Box rect2)
		{
			if (rect1.isValid != rect2.isValid)
			{
				return false;
			}
			if (!rect1.isValid)
			{
				return true;
			}
			if (rect1.leftX.IsEpsilonEqual(rect2.leftX) && rect1.bottomY.IsEpsilonEqual(rect2.bottomY) && rect1.rightX.IsEpsilonEqual(rect2.rightX))
			{
				return rect1.topY.IsEpsilonEqual(rect2.topY);
			}
			return false;
		}

		/// <summary>
		/// Inequality operator, the negation of ==.
		/// </summary>
		public static bool operator !=(in Box value1, in Box value2) => !(value1 == value2);

		/// <summary>
		/// Tests equality within the tolerance of ==.
		/// </summary>
		public bool Equals(Box other) => this == other;

		/// <inheritdoc/>
		public override bool Equals(object obj) => obj is Box other && Equals(other);

		/// <summary>
		/// Union through Add and Expand, so an invalid operand yields the other box unchanged.
		/// </summary>
		public static Box operator +(in Box rect1, in Box rect2)
		{
			return rect1.Add(rect2);
		}

		/// <summary>
		/// Anchored at the origin with absolute sizes; for example, width -3 and height 2 give
		/// (0,0)-(3,2).
		/// </summary>
		public static Box CreateBox(double width, double height)
		{
			return new Box(0.0, 0.0, Math.Abs(width), Math.Abs(height));
		}

		public static Box CreateBox(in Point center, double width, double height)
		{
			double x = center.X;
			double y = center.Y;
			// Halves are taken as absolute values, so a negative size gives the same box; for
			// example, center (1,1) with width 4 and height -2 gives (-1,0)-(3,2).
			double halfWidth = Math.Abs(0.5 * width);
			double halfHeight = Math.Abs(0.5 * height);
			return new Box(x - halfWidth, y - halfHeight, x + halfWidth, y + halfHeight);
		}

		public static Box CreateBox(double bottomLeftX, double bottomLeftY, double topRightX, double topRightY)
		{
			// The two corners may come in either order, since min and max sort them; for example,
			// (5,1) and (2,4) give (2,1)-(5,4).
			return new Box(Math.Min(bottomLeftX, topRightX), Math.Min(bottomLeftY, topRightY), Math.Max(bottomLeftX, topRightX), Math.Max(bottomLeftY, topRightY));
		}

		public static Box CreateBox(in Point point1, in Point point2)
		{
			return new Box(Math.Min(point1.X, point2.X), Math.Min(point1.Y, point2.Y), Math.Max(point1.X, point2.X), Math.Max(point1.Y, point2.Y));
		}

		/// <summary>
		/// A valid box of zero size sitting on the point.
		/// </summary>
		public static Box CreateBox(in Point point)
		{
			return new Box(point.X, point.Y, point.X, point.Y);
		}

		public static Box CreateBox(in Point point1, in Point point2, in Point point3)
		{
			return new Box(MathTools.Min(point1.X, point2.X, point3.X), MathTools.Min(point1.Y, point2.Y, point3.Y), MathTools.Max(point1.X, point2.X, point3.X), MathTools.Max(point1.Y, point2.Y, point3.Y));
		}

		public static Box CreateBox(in Point point1, in Point point2, in Point point3, in Point point4)
		{
			return new Box(MathTools.Min(point1.X, point2.X, point3.X, point4.X), MathTools.Min(point1.Y, point2.Y, point3.Y, point4.Y), MathTools.Max(point1.X, point2.X, point3.X, point4.X), MathTools.Max(point1.Y, point2.Y, point3.Y, point4.Y));
		}

		public static Box CreateBox(IEnumerable<Point> points)
		{
			if (points == null)
			{
				throw new ArgumentNullException("points", "points must not be null");
			}
			double minX = 0.0;
			double minY = 0.0;
			double maxX = 0.0;
			double maxY = 0.0;
			// The first point sets all four bounds and raises found, so the zero starting values
			// never reach the result; an empty sequence returns the invalid default(Box).
			bool found = false;
			foreach (Point point in points)
			{
				if (found)
				{
					minX = Math.Min(point.X, minX);
					minY = Math.Min(point.Y, minY);
					maxX = Math.Max(point.X, maxX);
					maxY = Math.Max(point.Y, maxY);
					continue;
				}
				minX = (maxX = point.X);
				minY = (maxY = point.Y);
				found = true;
			}
			if (!found)
			{
				return default(Box);
			}
			return new Box(minX, minY, maxX, maxY);
		}

		public static Box CreateBox(IEnumerable<Box> boxes)
		{
			if (boxes == null)
			{
				throw new ArgumentNullException("boxes", "boxes must not be null");
			}
			double minX = 0.0;
			double minY = 0.0;
			double maxX = 0.0;
			double maxY = 0.0;
			bool found = false;
			foreach (Box box in boxes)
			{
				// Invalid boxes are skipped, so they neither widen the result nor count as found.
				if (box.IsValid)
				{
					if (found)
					{
						minX = Math.Min(box.leftX, minX);
						minY = Math.Min(box.bottomY, minY);
						maxX = Math.Max(box.rightX, maxX);
						maxY = Math.Max(box.topY, maxY);
					}
					else
					{
						minX = box.leftX;
						minY = box.bottomY;
						maxX = box.rightX;
						maxY = box.topY;
						found = true;
					}
				}
			}
			if (!found)
			{
				return default(Box);
			}
			return new Box(minX, minY, maxX, maxY);
		}

		public static Box CreateBox(IEnumerable<IBoxBounded> boxes)
		{
			if (boxes == null)
			{
				throw new ArgumentNullException("boxes", "boxes must not be null");
			}
			double minX = 0.0;
			double minY = 0.0;
			double maxX = 0.0;
			double maxY = 0.0;
			bool found = false;
			foreach (IBoxBounded boxBounded in boxes)
			{
				// Unlike the ICurveBounded overload, a null element throws here instead of being
				// skipped.
				if (boxBounded == null)
				{
					throw new ArgumentNullException("boxes", "any box-bounded must not be null");
				}
				Box box = boxBounded.Box;
				if (box.IsValid)
				{
					if (found)
					{
						minX = Math.Min(box.leftX, minX);
						minY = Math.Min(box.bottomY, minY);
						maxX = Math.Max(box.rightX, maxX);
						maxY = Math.Max(box.topY, maxY);
					}
					else
					{
						minX = box.leftX;
						minY = box.bottomY;
						maxX = box.rightX;
						maxY = box.topY;
						found = true;
					}
				}
			}
			if (!found)
			{
				return default(Box);
			}
			return new Box(minX, minY, maxX, maxY);
		}

		public static Box CreateBox(IEnumerable<ICurveBounded> curves)
		{
			if (curves == null)
			{
				throw new ArgumentNullException("curves", "curves must not be null");
			}
			double minX = 0.0;
			double minY = 0.0;
			double maxX = 0.0;
			double maxY = 0.0;
			bool found = false;
			foreach (ICurveBounded curve in curves)
			{
				// Null curves are skipped without error.
				if (curve == null)
				{
					continue;
				}
				Box box = curve.Box;
				if (box.IsValid)
				{
					if (found)
					{
						minX = Math.Min(box.leftX, minX);
						minY = Math.Min(box.bottomY, minY);
						maxX = Math.Max(box.rightX, maxX);
						maxY = Math.Max(box.topY, maxY);
					}
					else
					{
						minX = box.leftX;
						minY = box.bottomY;
						maxX = box.rightX;
						maxY = box.topY;
						found = true;
					}
				}
			}
			if (!found)
			{
				return default(Box);
			}
			return new Box(minX, minY, maxX, maxY);
		}

		/// <summary>
		/// A null value throws instead of returning false. The fields follow the order ToString
		/// writes them: left, bottom, right, top, then the validity flag; any fields after the
		/// fifth are ignored.
		/// </summary>
		public static bool TryParse(string value, out Box result)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", "value must not be null");
			}
			result = default(Box);
			string[] array = value.Split(new char[1] { ';' });
			if (array.Length < 5)
			{
				return false;
			}
			if (ParseStringTools.TryParseDouble(array[0], out var parsedLeftX) && ParseStringTools.TryParseDouble(array[1], out var parsedBottomY) && ParseStringTools.TryParseDouble(array[2], out var parsedRightX) && ParseStringTools.TryParseDouble(array[3], out var parsedTopY) && ParseStringTools.TryParseBoolean(array[4], out var parsedIsValid))
			{
				// A false flag yields default(Box) and drops the four parsed numbers, which
				// matches how == ignores fields of invalid boxes; a true flag stores the numbers
				// unsorted through the private constructor.
				result = ((!parsedIsValid) ? default(Box) : new Box(parsedLeftX, parsedBottomY, parsedRightX, parsedTopY));
				return true;
			}
			return false;
		}

		public override string ToString()
		{
			// Writes the raw fields even for an invalid box, so default(Box) prints its four zero
			// fields with the false flag, and TryParse reads that text back as default(Box).
			StringBuilder stringBuilder = new StringBuilder(127);
			stringBuilder.Append(ParseStringTools.DoubleToString(leftX));
			stringBuilder.Append(';');
			stringBuilder.Append(ParseStringTools.DoubleToString(bottomY));
			stringBuilder.Append(';');
			stringBuilder.Append(ParseStringTools.DoubleToString(rightX));
			stringBuilder.Append(';');
			stringBuilder.Append(ParseStringTools.DoubleToString(topY));
			stringBuilder.Append(';');
			stringBuilder.Append(ParseStringTools.BooleanToString(isValid));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// A constant keeps boxes that == calls equal hashing alike, since == accepts edges that
		/// differ within tolerance and a hash of the raw coordinates could differ for them.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		/// <summary>
		/// An invalid box stays invalid. Edges go through the private constructor unsorted, unlike
		/// Enlarge(plusX, plusY), so a negative value can leave leftX above rightX; for example,
		/// (0,0)-(2,2) enlarged by -3 stores left and bottom 3, right and top -1, and SizeX becomes
		/// -4.
		/// </summary>
		public Box Enlarge(double sizeAddition)
		{
			if (!IsValid)
			{
				return default(Box);
			}
			return new Box(leftX - sizeAddition, bottomY - sizeAddition, rightX + sizeAddition, topY + sizeAddition);
		}

		/// <summary>
		/// An invalid box becomes the zero-size box at the point, so folding points one by one into
		/// default(Box) yields their bounding box.
		/// </summary>
		public Box Expand(double pointX, double pointY)
		{
			if (isValid)
			{
				return new Box(Math.Min(pointX, leftX), Math.Min(pointY, bottomY), Math.Max(pointX, rightX), Math.Max(pointY, topY));
			}
			return new Box(pointX, pointY, pointX, pointY);
		}

		public Box Expand(in Point point)
		{
			return Expand(point.X, point.Y);
		}

		/// <summary>
		/// An empty sequence gives an invalid box from CreateBox, which Expand(in Box) ignores, so
		/// this box comes back unchanged.
		/// </summary>
		public Box Expand(IEnumerable<Point> points)
		{
			if (points == null)
			{
				throw new ArgumentNullException("points", "points must not be null");
			}
			return Expand(CreateBox(points));
		}

		/// <summary>
		/// An invalid argument returns this box and an invalid this returns the argument, so two
		/// invalid boxes give an invalid result; otherwise the result takes the outer min and max
		/// of both boxes.
		/// </summary>
		public Box Expand(in Box rect)
		{
			if (!rect.isValid)
			{
				return this;
			}
			if (!isValid)
			{
				return rect;
			}
			return new Box(Math.Min(rect.leftX, leftX), Math.Min(rect.bottomY, bottomY), Math.Max(rect.rightX, rightX), Math.Max(rect.topY, topY));
		}

		/// <summary>
		/// A null sequence throws inside CreateBox, and invalid boxes in the sequence are skipped
		/// there.
		/// </summary>
		public Box Expand(IEnumerable<Box> boxes)
		{
			return Expand(CreateBox(boxes));
		}

		public Box Add(in Box rect)
		{
			return Expand(rect);
		}

		public ContainState TestPoint(in Point point)
		{
			if (!isValid)
			{
				throw new InvalidOperationException();
			}
			double spaceEpsilon = Epsilon.SpaceEpsilon;
			// A point more than SpaceEpsilon (1e-6) past any edge is Outside, a point within that
			// band of any edge is Inside, and only a point deeper than the band on all sides is
			// StrongInside. For example, in a box spanning 0..10 on both axes with y = 5, x =
			// 10.0000005 is Inside, x = 5 is StrongInside and x = 10.1 is Outside.
			if (point.X < leftX - spaceEpsilon || point.Y < bottomY - spaceEpsilon || point.X > rightX + spaceEpsilon || point.Y > topY + spaceEpsilon)
			{
				return ContainState.Outside;
			}
			if (point.X < leftX + spaceEpsilon || point.Y < bottomY + spaceEpsilon || point.X > rightX - spaceEpsilon || point.Y > topY - spaceEpsilon)
			{
				return ContainState.Inside;
			}
			return ContainState.StrongInside;
		}

		/// <summary>
		/// Exact comparisons with no tolerance; points lying on an edge count as contained.
		/// </summary>
		public bool ContainsPointInstable(in Point point)
		{
			if (!isValid)
			{
				throw new InvalidOperationException("box is not valid");
			}
			double x = point.X;
			if (x < leftX || x > rightX)
			{
				return false;
			}
			double y = point.Y;
			if (y >= bottomY)
			{
				return y <= topY;
			}
			return false;
		}

		/// <summary>
		/// If either box is invalid, the result is disjoint. Otherwise the boxes are disjoint only
		/// when some axis separates them by more than SpaceEpsilon, so boxes that touch are not
		/// disjoint; for example, x ranges 0..1 and 1..2 with equal y ranges give false.
		/// </summary>
		public bool AreDisjoint(in Box box)
		{
			if (IsValid && box.IsValid)
			{
				double spaceEpsilon = Epsilon.SpaceEpsilon;
				if (!(box.leftX > rightX + spaceEpsilon) && !(box.bottomY > topY + spaceEpsilon) && !(box.rightX < leftX - spaceEpsilon))
				{
					return box.topY < bottomY - spaceEpsilon;
				}
				return true;
			}
			return true;
		}

		/// <summary>
		/// Same test with the caller's tolerance in place of SpaceEpsilon.
		/// </summary>
		public bool AreDisjoint(in Box box, double epsilon)
		{
			if (IsValid && box.IsValid && !(box.leftX > rightX + epsilon) && !(box.bottomY > topY + epsilon) && !(box.rightX < leftX - epsilon))
			{
				return box.topY < bottomY - epsilon;
			}
			return true;
		}

		/// <summary>
		/// Same test with zero tolerance, so boxes that share only an edge still count as
		/// overlapping.
		/// </summary>
		public bool AreDisjointInstable(in Box box)
		{
			if (IsValid && box.IsValid && !(box.leftX > rightX) && !(box.bottomY > topY) && !(box.rightX < leftX))
			{
				return box.topY < bottomY;
			}
			return true;
		}

		/// <summary>
		/// Here the tolerance shrinks the box inward, so boxes that only touch, or overlap by less
		/// than SpaceEpsilon, count as disjoint; for example, x ranges 0..1 and 1..2 give true
		/// because 1 &gt; 1 - 1e-6.
		/// </summary>
		public bool AreWeakDisjoint(in Box box)
		{
			if (IsValid && box.IsValid)
			{
				double spaceEpsilon = Epsilon.SpaceEpsilon;
				if (!(box.leftX > rightX - spaceEpsilon) && !(box.bottomY > topY - spaceEpsilon) && !(box.rightX < leftX + spaceEpsilon))
				{
					return box.topY < bottomY + spaceEpsilon;
				}
				return true;
			}
			return true;
		}

		/// <summary>
		/// Both boxes must be valid, or it throws. Outside means rect is separated by more than
		/// SpaceEpsilon. StrongInside needs rect deeper than that band on all four sides. Every
		/// other case is Inside, including partial overlap and shared edges.
		/// </summary>
		public ContainState ContainsBox(in Box rect)
		{
			if (!isValid)
			{
				throw new InvalidOperationException("box is not valid");
			}
			if (!rect.isValid)
			{
				throw new InvalidOperationException("rect is not valid");
			}
			double spaceEpsilon = Epsilon.SpaceEpsilon;
			if (rect.leftX > rightX + spaceEpsilon || rect.bottomY > topY + spaceEpsilon || rect.rightX < leftX - spaceEpsilon || rect.topY < bottomY - spaceEpsilon)
			{
				return ContainState.Outside;
			}
			if (rect.leftX > leftX + spaceEpsilon && rect.bottomY > bottomY + spaceEpsilon && rect.rightX < rightX - spaceEpsilon && rect.topY < topY - spaceEpsilon)
			{
				return ContainState.StrongInside;
			}
			return ContainState.Inside;
		}

		/// <summary>
		/// angleStep is not used. The result is a closed ring of five points that starts and ends
		/// at LeftBottom, and an invalid box throws from the corner getters.
		/// </summary>
		public List<Point> Vectorize(double angleStep)
		{
			return new List<Point>
			{
				LeftBottom,
				LeftTop,
				RightTop,
				RightBottom,
				LeftBottom
			};
		}

		public List<Point> Vectorize(CurveTolerance tolerance)
		{
			return Vectorize(0.0);
		}

		/// <summary>
		/// Shifts every edge by the vector, so the size stays the same.
		/// </summary>
		public Box Move(in Vector vector)
		{
			if (!isValid)
			{
				throw new InvalidOperationException("box is not valid");
			}
			return new Box(leftX + vector.X, bottomY + vector.Y, rightX + vector.X, topY + vector.Y);
		}

		/// <summary>
		/// Same order as ToPointArray(true): left-bottom, left-top, right-top, right-bottom, which
		/// runs clockwise when y points up.
		/// </summary>
		public Point[] ToPointArray()
		{
			if (!isValid)
			{
				throw new InvalidOperationException("box is not valid");
			}
			return new Point[4] { LeftBottom, LeftTop, RightTop, RightBottom };
		}

		public Point[] ToPointArray(bool clockwise)
		{
			if (!isValid)
			{
				throw new InvalidOperationException("box is not valid");
			}
			// The reverse direction: left-bottom, right-bottom, right-top, left-top.
			if (!clockwise)
			{
				return new Point[4] { LeftBottom, RightBottom, RightTop, LeftTop };
			}
			return new Point[4] { LeftBottom, LeftTop, RightTop, RightBottom };
		}

		public List<Point> ToPointList()
		{
			if (!isValid)
			{
				throw new InvalidOperationException("box is not valid");
			}
			return new List<Point> { LeftBottom, LeftTop, RightTop, RightBottom };
		}

		public List<Point> ToPointList(bool clockwise)
		{
			if (!isValid)
			{
				throw new InvalidOperationException("box is not valid");
			}
			if (!clockwise)
			{
				return new List<Point> { LeftBottom, RightBottom, RightTop, LeftTop };
			}
			return new List<Point> { LeftBottom, LeftTop, RightTop, RightBottom };
		}

		/// <summary>
		/// Uses CreateBox, which reorders the edges, so negative plusX or plusY large enough to
		/// cross gives a flipped but valid box. An empty box stays empty.
		/// </summary>
		public Box Enlarge(double plusX, double plusY)
		{
			if (!IsValid)
			{
				return default(Box);
			}
			return CreateBox(leftX - plusX, bottomY - plusY, rightX + plusX, topY + plusY);
		}

		public ClipCodes LocationCodeX(double x)
		{
			if (x < leftX - Epsilon.NumericEpsilon)
			{
				return ClipCodes.LowX;
			}
			if (x > rightX + Epsilon.NumericEpsilon)
			{
				return ClipCodes.HighX;
			}
			return ClipCodes.None;
		}

		public ClipCodes LocationCodeY(double y)
		{
			if (y < bottomY - Epsilon.NumericEpsilon)
			{
				return ClipCodes.LowY;
			}
			if (y > topY + Epsilon.NumericEpsilon)
			{
				return ClipCodes.HighY;
			}
			return ClipCodes.None;
		}

		/// <summary>
		/// Combines the two axis codes with OR, so a point below and to the left of the box gives
		/// LowX | LowY, and a point within the bounds gives None.
		/// </summary>
		public ClipCodes LocationCode(in Point point)
		{
			return LocationCodeX(point.X) | LocationCodeY(point.Y);
		}

		/// <summary>
		/// Offers the four corners as end points and the center.
		/// </summary>
		public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
		{
			if (receiver == null)
			{
				throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
			}
			// An invalid box offers no points; only a null receiver throws.
			if (!isValid)
			{
				return;
			}
			receiver(LeftBottom, PointSnapTypes.Endpoint);
			receiver(RightBottom, PointSnapTypes.Endpoint);
			receiver(RightTop, PointSnapTypes.Endpoint);
			receiver(LeftTop, PointSnapTypes.Endpoint);
			receiver(Center, PointSnapTypes.CenterPoint);
		}
	}
}
