using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// FlexPolygon is a planar closed 2D shape composed of line and curve segments.
	/// </summary>
	/// <remarks>
	/// FlexPolygon is an immutable class.<br />
	/// The FlexPolygon may have self-intersecting segments.<br />
	/// The FlexPolygon may be clockwise or counterclockwise too.<br />
	/// The FlexPolygon contains a sequence of at least two points closing the
	/// boundary.<br />
	/// The point may not have a duplicate.<br />
	/// The curve objects define the shape.<br />
	/// The sequence point count is not equal to the curve count, instead
	/// - in the curves sequence a null value indicates a Line between the on same point index
	/// stored points<br />
	/// - in the curves sequence a non-null value indicates a curve between the actual and the next of
	/// points 
	/// - the last point may be equal to the first that point is ignored<br />
	/// </remarks>
	public sealed partial class FlexPolygon : FlexPolyBase, IFace, IFaceDomain, IBoxBounded
	{
		#region Properties

		/// <inheriteddoc />
		public override int SegmentCount => VertexCount;

		/// <summary>
		/// Gets a value indicating whether vertex points of polygon are in clockwise order.
		/// </summary>
		public bool IsClockwise => RawIsClockwise;

		/// <summary>
		/// Gets a value indicating whether vertex points of polygon are in counterclockwise order.
		/// </summary>
		public bool IsCounterclockwise => !RawIsClockwise;

		/// <summary>
		/// Gets the area of the polygon.
		/// </summary>
		public double Area
			=> PolygonTools.PolygonArea(VectorizeAsPolygon(MathTools.FineAngleStep, null));

		/// <summary>
		/// Gets the perimeter of the polygon.
		/// </summary>
		public double Perimeter
		{
			// Each segment is summed on its own because arcs add their true length, which a
			// vertex-only polyline length would miss.
			get
			{
				// Purely straight outlines skip segment creation and measure the closed vertex
				// loop directly.
				if(ContainsCurves)
				{
					double length = 0.0;
					for(int count = SegmentCount, i = 0; i < count; i++)
					{
						ICurveBounded segment = GetSegment(i);
						// Null segments add nothing to the total rather than throwing.
						if(segment != null)
						{
							length += segment.Length;
						}
					}

					return length;
				}

				return PolylineTools.Length(Vertices, true);
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Every factory funnels through here; the base receives the lists before the checks below
		/// run, so the base constructor sees null or short input first.
		/// </summary>
		private FlexPolygon(IList<Point> vertices,
			IList<ICurveBounded> curves) : base(vertices, curves)
		{
			if(vertices == null)
			{
				throw new ArgumentNullException(nameof(vertices), "vertices must not be null");
			}

			// Two vertices is the minimum because two points joined by two arcs already close a
			// shape, as a circle does.
			if(vertices.Count < 2)
			{
				throw new ArgumentException(
					"vertices list count must be greater than one", nameof(vertices));
			}
		}

		/// <summary>
		/// Creates FlexPolygon from a curves path.
		/// </summary>
		/// <param name="curvesPath">Curves path</param>
		/// <returns>FlexPolygon instance</returns>
		public static FlexPolygon CreateFromCurvesPath(IList<ICurveBounded> curvesPath)
		{
			if(curvesPath == null)
			{
				throw new ArgumentNullException(nameof(curvesPath), "curves path must not be null");
			}

			// A null inside the path is rejected, because in the stored curve list null means a
			// straight line and would change the meaning.
			if(curvesPath.Any(c => c == null))
			{
				throw new ArgumentNullException(nameof(curvesPath), "any curve must not be null");
			}

			// A single curve cannot bound an area, so fewer than two curves yields null rather
			// than an exception.
			if(curvesPath.Count < 2)
			{
				return null;
			}

			List<Point> vertices =
				new List<Point>(curvesPath.Count) {Capacity = curvesPath.Count};
			List<ICurveBounded> curves =
				new List<ICurveBounded>(curvesPath.Count) {Capacity = curvesPath.Count};

			// The return value counts the straight entries; when every entry is straight the
			// linear factory is chosen, otherwise the curved one.
			int curvedCount = GetDataFromCurvesPath(curvesPath, vertices, curves);
			return curvedCount != curves.Count
				? CreateCurved(vertices, curves)
				: CreateLinear(vertices);
		}

		#endregion

		#region GlobalTollTips

		/// <summary>
		/// Creates a FlexPolygon instance from three points in the requested direction.<br />
		/// Directions might be reverted to satisfy minimal size for a triangle.<br />
		/// Degenerate three point data is not allowed.<br />
		/// </summary>
		/// <param name="point1">Point1, origo candidate</param>
		/// <param name="point2">Point2, direction candidate</param>
		/// <param name="point3">Point3, perpendicular direction candidate</param>
		/// <param name="clockwise">Direction flag</param>
		/// <returns>
		/// FlexPolygon instance or NULL, in case of invalid/degenerate data<br />
		/// </returns>
		public static FlexPolygon CreateTriangle(in Point point1, in Point point2,
			in Point point3, bool clockwise)
		{
			// Degenerate input, such as collinear points, comes back as null here and is passed on
			// to the caller.
			IList<Point> vertices = PolygonTools.CreateTriangle(in point1, in point2, in point3, clockwise);
			if(vertices == null)
			{
				return null; // the input data was degenerate
			}

			return new FlexPolygon(vertices, null);
		}

		/// <summary>
		/// Creates polygon with vertices of a rectangle from defining parameters.
		/// </summary>
		/// <param name="nullPoint">Origo of the rectangle</param>
		/// <param name="axis">X orientation, and Y is its orthogonal left</param>
		/// <param name="width">X extension to direction of axis, it may be negative</param>
		/// <param name="height">Y extension to left direction of orthogonal axis, it may be negative</param>
		/// <param name="clockwise">Vertex enumeration direction, if negative</param>
		/// <returns>
		/// Requested FlexPolygon instance or
		/// NULL is returned, if the data cannot be interpreted as a valid
		/// rectangle
		/// </returns>
		public static FlexPolygon CreateRectangle(in Point nullPoint,
			in Vector axis, double width, double height, bool clockwise)
		{
			IList<Point> vertices =
				PolygonTools.CreateRectangle(in nullPoint, in axis, width, height, clockwise);
			if(vertices == null)
			{
				return null; // the input data was degenerate
			}

			return new FlexPolygon(vertices, null);
		}

		/// <summary>
		/// Creates FlexPolygon instance from box, the defining vertex enumeration is clockwise by default.
		/// </summary>
		/// <param name="center">Center point</param>
		/// <param name="width">Box width</param>
		/// <param name="height">Box height</param>
		/// <param name="clockwise">true on clockwise</param>
		/// <returns>FlexPolyogn instance or null.</returns>
		public static FlexPolygon CreateBox(in Point center, double width,
			double height, bool clockwise)
		{
			IList<Point> vertices = PolygonTools.CreateBox(in center, width, height, clockwise);
			if(vertices == null)
			{
				return null; // the input data was degenerate
			}

			return new FlexPolygon(vertices, null);
		}

		/// <summary>
		/// Creates polygon with vertices of a regular shape
		/// by a given center of the polygon and circumscribing  circle radius.
		/// </summary>
		/// <param name="center">Center of the polygon and center of the circumscribing circle</param>
		/// <param name="numberSides">Number of vertices to create</param>
		/// <param name="radius">Circumscribing  circle radius starting from center to the vertex of the polygon</param>
		/// <param name="clockwise">clockwise Vertex enumeration direction</param>
		/// <returns>
		/// Requested FlexPolygon instance or
		/// NULL is returned
		/// </returns>
		public static FlexPolygon CreateRegularPolygon(in Point center,
			int numberSides, double radius, bool clockwise)
		{
			IList<Point> vertices =
				PolygonTools.CreateRegularPolygon(
					in center, numberSides, radius, clockwise);
			if(vertices == null)
			{
				return null;
			}

			return new FlexPolygon(vertices, null);
		}

		/// <summary>
		/// Creates polygon with vertices of a regular shape
		/// by a given center of the polygon and circumscribing  circle radius.
		/// </summary>
		/// <param name="center">Center of the polygon and center of the circumscribing circle</param>
		/// <param name="numberSides">Number of vertices to create</param>
		/// <param name="radius">Circumscribing  circle radius starting from center to the vertex of the polygon</param>
		/// <param name="alignBottom">Align the side of the polygon to the bottom.
		/// Top corner of polygon will be on the left if the polygon is with odd number of sides.</param>
		/// <param name="clockwise">clockwise Vertex enumeration direction</param>
		/// <returns>
		/// Requested FlexPolygon instance or
		/// NULL is returned
		/// </returns>
		public static FlexPolygon CreateRegularPolygon(in Point center,
			int numberSides, double radius, bool alignBottom, bool clockwise)
		{
			IList<Point> vertices =
				PolygonTools.CreateRegularPolygon(
					in center, numberSides, radius, alignBottom, clockwise);
			if(vertices == null)
			{
				return null;
			}

			return new FlexPolygon(vertices, null);
		}

		/// <summary>
		/// Creates polygon with vertices of an "Asterisk" shape consisting of inner and outer regular polygons
		/// by a given number of sides and a given center of the polygon;
		/// </summary>
		/// <param name="center">Center of the polygon and center of the circumscribing circle</param>
		/// <param name="numberSides">Number of sides of the outer polygon</param>
		/// <param name="outerRadius">Outer polygon circumscribing  circle radius starting from center to the vertex of the outer polygon</param>
		/// <param name="innerRadius">Inner polygon circumscribing  circle radius starting from center to the vertex of the inner polygon</param>
		/// <param name="clockwise">clockwise Vertex enumeration direction</param>
		/// <returns>
		/// Requested FlexPolygon instance or
		/// NULL is returned
		/// </returns>
		public static FlexPolygon CreateAsterisk(in Point center,
			int numberSides, double outerRadius, double innerRadius, bool clockwise)
		{
			IList<Point> vertices =
				PolygonTools.CreateAsterisk(
					in center, numberSides, outerRadius, innerRadius, clockwise);
			if(vertices == null)
			{
				return null;
			}

			return new FlexPolygon(vertices, null);
		}

		/// <summary>
		/// Creates a curved approximate circle FlexPolygon instance
		/// </summary>
		/// <param name="center">center point</param>
		/// <param name="radius">Radius, must be positive</param>
		/// <param name="clockwise">Direction of enumeration</param>
		/// <returns>FlexPolygon instance</returns>
		/// <exception cref="ArgumentException">radius is not valid</exception>
		public static FlexPolygon CreateCircle(in Point center, double radius, bool clockwise)
		{
			// Radius must exceed the space tolerance; zero or negative radii throw rather than
			// returning null.
			if(radius <= Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException(
					"radius must be greater than epsilon", nameof(radius));
			}

			// A circle is stored as two half arcs between the points at angle 0 and angle pi
			// around the center. For center (0,0) and radius 2 these are (2,0) and (-2,0).
			IList<Point> vertices = new List<Point>
				{new Point(center.X + radius, center.Y), new Point(center.X - radius, center.Y)};

			IList<ICurveBounded> curves =
				new List<ICurveBounded>
				{
					Arc.CreateArc(in center, vertices[0], vertices[1], clockwise),
					Arc.CreateArc(in center, vertices[1], vertices[0], clockwise)
				};

			return new FlexPolygon(vertices, curves);
		}

		/// <summary>
		/// Creates rectangle shape FlexPolygon with corners chamfered by length.
		/// </summary>
		public static FlexPolygon CreateRectangleChamfered(in Point nullPoint,
			in Vector axis, double width, double height, double length,
			bool clockwise)
		{
			// Degenerate axis or zero sides throw, whereas a failed chamfer construction further
			// down returns null.
			if(axis.IsNull)
			{
				throw new ArgumentException("axis must not be null", nameof(axis));
			}

			if(width.IsEpsilonEqual(0.0))
			{
				throw new ArgumentException("width must not be null", nameof(width));
			}

			if(height.IsEpsilonEqual(0.0))
			{
				throw new ArgumentException("height must not be null", nameof(height));
			}

			// A zero chamfer length falls back to a plain rectangle; a negative length is used as
			// its absolute value.
			if(length.IsEpsilonEqual(0.0))
			{
				return CreateRectangle(in nullPoint, in axis, width, height, clockwise);
			}

			IList<Point> vertices = PolygonTools.CreateChamferedRectangle(in nullPoint, in axis,
				width, height, Math.Abs(length), clockwise);

			if(vertices == null)
			{
				return null;
			}

			return CreateLinear(vertices);
		}

		/// <summary>
		/// Creates rectangle shape FlexPolygon with corners chamfered and rounded by radius.
		/// </summary>
		public static FlexPolygon CreateRectangleRounded(in Point nullPoint,
			in Vector axis, double width, double height, double radius, bool clockwise)
		{
			if(axis.IsNull)
			{
				throw new ArgumentException("axis must not be null", nameof(axis));
			}

			if(width.IsEpsilonEqual(0.0))
			{
				throw new ArgumentException("width must not be null", nameof(width));
			}

			if(height.IsEpsilonEqual(0.0))
			{
				throw new ArgumentException("height must not be null", nameof(height));
			}

			// A zero radius gives a plain rectangle. A negative radius means inward-bulging
			// corners, handled by flipping the arc direction below.
			if(radius.IsEpsilonEqual(0.0))
			{
				return CreateRectangle(in nullPoint, in axis, width, height, clockwise);
			}

			bool inner = radius < 0.0;
			// The chamfered rectangle supplies the arc end points; each chamfer cut is later
			// replaced by a quarter arc.
			IList<Point> vertices = PolygonTools.CreateChamferedRectangle(in nullPoint, in axis,
				width, height, Math.Abs(radius), clockwise);
			if(vertices == null)
			{
				return null;
			}

			IList<ICurveBounded> curves =
				new List<ICurveBounded> {Capacity = vertices.Count};

			bool curveDirection = inner ? !clockwise : clockwise;
			// Four vertices means the chamfers met on both axes, so every edge between consecutive
			// vertices becomes a quarter arc and no straight edges remain.
			if(vertices.Count == 4)
			{
				for(int i = 0; i < 4; i++)
				{
					curves.Add(Arc.CreateArcBetween2Points(vertices[i],
						vertices[i < 3 ? i + 1 : 0], Math.PI / 2, curveDirection));
				}

				return CreateCurved(vertices, curves);
			}

			// Six vertices means the chamfers met along one axis only. Which pairs become arcs
			// depends on the vertex order, which is decided by the winding and by whether width or
			// height is longer.
			if(vertices.Count == 6)
			{
				bool longSideHorizontal = Math.Abs(width) > Math.Abs(height);
				// Null entries mark the two straight sides that remain; their positions move with
				// the winding and the long side.
				if((clockwise && !longSideHorizontal) || (!clockwise && longSideHorizontal))
				{
					curves.Add(Arc.CreateArcBetween2Points(vertices[0],
						vertices[1], Math.PI / 2, curveDirection));
					curves.Add(null);
					curves.Add(Arc.CreateArcBetween2Points(vertices[2],
						vertices[3], Math.PI / 2, curveDirection));
					curves.Add(Arc.CreateArcBetween2Points(vertices[3],
						vertices[4], Math.PI / 2, curveDirection));
					curves.Add(null);
					curves.Add(Arc.CreateArcBetween2Points(vertices[5],
						vertices[0], Math.PI / 2, curveDirection));
				}
				else
				{
					curves.Add(Arc.CreateArcBetween2Points(vertices[0],
						vertices[1], Math.PI / 2, curveDirection));
					curves.Add(Arc.CreateArcBetween2Points(vertices[1],
						vertices[2], Math.PI / 2, curveDirection));
					curves.Add(null);
					curves.Add(Arc.CreateArcBetween2Points(vertices[3],
						vertices[4], Math.PI / 2, curveDirection));
					curves.Add(Arc.CreateArcBetween2Points(vertices[4],
						vertices[5], Math.PI / 2, curveDirection));
					curves.Add(null);
				}

				return CreateCurved(vertices, curves);
			}

			// In the general case vertices alternate arc start and arc end, so even indices begin
			// a quarter arc and odd indices begin a straight edge.
			for(int i = 1; i < vertices.Count; i += 2)
			{
				curves.Add(Arc.CreateArcBetween2Points(vertices[i - 1],
					vertices[i], Math.PI / 2, curveDirection));
				curves.Add(null);
			}

			return CreateCurved(vertices, curves);
		}

		/// <summary>
		/// Creates shape of a cross
		/// </summary>
		/// <param name="center">Center point which is the center of the polygon as well</param>
		/// <param name="thicknessX">Thickness of the (horizontal) rectangle intersection</param>
		/// <param name="thicknessY">Thickness of the (vertical) rectangle intersection</param>
		/// <param name="leftLength">Horizontal length/size of the cross on left side </param>
		/// <param name="rightLength">Horizontal length/size of the cross on right side </param>
		/// <param name="topLength">Vertical length/size of the cross on top side </param>
		/// <param name="bottomLength">Vertical length/size of the cross on bottom side </param>
		/// <param name="clockwise">Vertices in clockwise order on true</param>
		/// <returns>Requested FlexPolygon instance or NULL is returned, if the data cannot be interpreted as a valid cross</returns>
		public static FlexPolygon CreateCross(Point center,
			double thicknessX, double thicknessY, double leftLength, double rightLength, double topLength,
			double bottomLength, bool clockwise)
		{
			IList<Point> vertices =
				PolygonTools.CreateCross(center, thicknessX, thicknessY, leftLength, rightLength, topLength,
					bottomLength, clockwise);
			if(vertices == null)
			{
				return null;
			}

			return new FlexPolygon(vertices, null);
		}

		/// <summary>
		/// Method provides a polygon instance from a box
		/// </summary>
		/// <param name="box">Input box</param>
		/// <param name="clockwise">Direction of vertexes, if it is true the vertex order is clockwise else counter
		/// clockwise</param>
		/// <returns>Requested FlexPolygon instance or NULL is returned, if the actual box is invalid
		/// </returns>
		public static FlexPolygon CreateFromBox(in Box box, bool clockwise)
		{
			if(!box.IsValid)
			{
				return null;
			}

			// The winding is chosen purely by corner order, and both orders start at the left
			// bottom corner.
			return new FlexPolygon(clockwise
				? new List<Point> {box.LeftBottom, box.LeftTop, box.RightTop, box.RightBottom}
				: new List<Point> {box.LeftBottom, box.RightBottom, box.RightTop, box.LeftTop}, null);
		}

		#endregion

		#region OtherToolTips

		/// <summary>Supports the conversion of a string to FlexPolygon instance.</summary>
		/// <param name="value">The string representation to convert.</param>
		/// <returns>Result value</returns>
		/// <exception cref="ArgumentNullException">The value is a null reference</exception>
		/// <exception cref="ArgumentException">The value is not valid</exception>
		public static new FlexPolygon TryParse(string value)
		{
			if(value == null)
			{
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}

			// Parsing goes through the normalizing factory, so a parsed outline with no curves
			// becomes a linear polygon.
			return (FlexPolygon) RawTryParse(value, InvokeCreateCurved);
		}

		#endregion

		#region Transform

		/// <summary>
		/// Method provides a the transformed instance of the actual
		/// </summary>
		/// <param name="trans">Trans data used in the operation, it must not be null</param>
		/// <returns>Requested FlexPolygon instance</returns>
		/// <exception cref="ArgumentNullException">The trans is null</exception>
		public FlexPolygon Transform(Trans trans)
		{
			if(trans == null)
			{
				throw new ArgumentNullException(nameof(trans), "trans must not be null");
			}

			// Transforming may change which segments are curved, so the result is rebuilt through
			// the normalizing factory.
			return (FlexPolygon) RawTransform(trans, InvokeCreateCurved);
		}

		/// <summary>
		/// This method provides the copy of the object moved by vector
		/// </summary>
		/// <param name="vector">Movement defining vector, it must not be null and IsNull</param>
		/// <returns>Geometry new instance, the shape of the input instance moved along the input vector</returns>
		/// <exception cref="ArgumentNullException">The input value is a null reference</exception>
		/// <exception cref="ArgumentException">The input value is not valid</exception>
		public FlexPolygon Move(in Vector vector)
			=> (FlexPolygon) RawMove(vector, InvokeConstructor);

		/// <summary>
		/// Gets the opposite instance of the instance.
		/// </summary>
		/// <returns>Opposite data, revers
		/// FlexPolygon instance or null upon error (degenerate data).</returns>
		public FlexPolygon Reverse()
		{
			// The result may be null for degenerate data.
			return (FlexPolygon) RawPolygonReverse(InvokeCreateCurved, true);
		}

		#endregion

		#region ExplicitImplementations

		/// <inheriteddoc />
		public override IReproducible CreateTransformed(Trans trans) => Transform(trans);

		/// <inheriteddoc />
		public override IReproducible CreateMoved(in Vector vector2D) => Move(vector2D);

		/// <inheriteddoc />
		public override IReversible CreateReversed() => Reverse();

		#endregion

		#region IFaceMethods

		/// <summary>
		/// Provides list of linear segments as an approximation of the actual boundary of the face instance
		/// by given maximum value of turn angle
		/// </summary>
		/// <param name="angleStep">Maximal turning angle between successive line segments</param>
		/// <returns>List of linear segments</returns>
		/// <exception cref="ArgumentException">angleStep is negative, invalid</exception>
		public List<Point> VectorizeAsPolygon(double angleStep)
		{
			return VectorizeAsPolygon(angleStep, null);
		}

		/// <summary>
		/// Provides list of linear segments as an approximation of the actual boundary of the face instance
		/// by given maximum value of maximum deviation from the exact curve segments
		/// </summary>
		/// <param name="tolerance">Maximum value of the deviation of the linear segments from the original FlexPolyline</param>
		/// <returns>List of linear segments</returns>
		/// <exception cref="ArgumentNullException">tolerance is null</exception>
		public List<Point> VectorizeAsPolygon(CurveTolerance tolerance)
		{
			if(tolerance == null)
			{
				throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
			}

			return VectorizeAsPolygon(0.0, tolerance);
		}

		#endregion

		#region IFaceDomainMethods

		/// <summary>
		/// The method tests the domain against the given point and provides the output value.<br />
		/// </summary>
		/// <param name="point">Object point to be tested</param>
		/// <returns>
		/// The tested point is within, outside or on the bound of the object<br />
		/// </returns>
		public ContainState TestPoint(in Point point) => RawPolygonTestPoint(point);
		/// <summary>
		/// The explicit interface member forwards to the public method so both share one
		/// implementation.
		/// </summary>
		ContainState IFaceDomain.TestPoint(in Point point) => TestPoint(point);

		/// <summary>
		/// This method is used to inquire whether another FlexPolygon instance
		/// is inside of this instance.<br />
		/// </summary>
		/// <param name="polygon">Tested polygon.</param>
		/// <returns>Containment state of the tested polygon relative to the current one.</returns>
		public ContainState Contains(FlexPolygon polygon)
		{
			if(polygon == null)
			{
				throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
			}

			// A polygon is reported as inside itself without any geometric test.
			return ReferenceEquals(polygon, this) ? ContainState.Inside : RawContains(polygon);
		}

		/// <summary>
		/// Computes all outline segments of the polygon with the given <see cref="ICurve.Approximate(double,Action{Point})">angularStep</see>.<br />
		/// </summary>
		/// <param name="angleStep">
		/// <b>angularStep</b> provides the maximum angular step l in radian value between two new line segments replacing the original arc-type
		/// segment.
		/// </param>
		/// <param name="receiver">Method being called for providing returning data</param>
		/// <exception cref="ArgumentNullException">Exception ArgumentNullException</exception>
		public void GetBoundaries(double angleStep, PolygonReceiver receiver)
		{
			if(receiver == null)
			{
				throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
			}

			// A null vectorization is silently skipped, so the receiver may never be called.
			List<Point> verts = VectorizeAsPolygon(angleStep);
			if(verts != null)
			{
				// False is passed as the first receiver argument for the single outer boundary.
				receiver.Invoke(false, verts);
			}
		}

		/// <summary>
		/// Computes all outline segments of the polygon with the given <see cref="CurveTolerance">tolerance</see>.<br />
		/// </summary>
		/// <param name="tolerance">
		/// <b>tolerance</b> provides maximum diversion from the original curve value of the outline segments.
		/// </param>
		/// <param name="receiver">Method being called for providing returning data</param>
		/// <exception cref="ArgumentNullException">Exception ArgumentNullException</exception>
		public void GetBoundaries(CurveTolerance tolerance, PolygonReceiver receiver)
		{
			if(tolerance == null)
			{
				throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
			}

			if(receiver == null)
			{
				throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
			}

			List<Point> verts = VectorizeAsPolygon(tolerance);
			if(verts != null)
			{
				receiver.Invoke(false, verts);
			}
		}

		/// <summary>
		/// Enumerates edges of the FlexPolygon
		/// </summary>
		/// <param name="receiver">Method being called for each edge</param>
		public void GetEdges(Action<ICurveBounded> receiver)
		{
			if(receiver == null)
			{
				throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
			}

			for(int i = 0, count = SegmentCount; i < count; i++)
			{
				receiver.Invoke(GetSegment(i));
			}
		}

		/// <summary>
		/// Enumerates edges of the FlexPolygon
		/// </summary>
		/// <param name="receiver">Method being called for each edge</param>
		public void GetEdges(Action<ICurve> receiver) => GetEdges((Action<ICurveBounded>) receiver);

		#endregion

		#region ToolTips

		/// <summary>
		/// Provides an enumeration of searchable points, and their categories, of the object
		/// </summary>
		/// <param name="receiver">Method being called for providing returning data</param>
		/// <exception cref="ArgumentNullException">receiver is null</exception>
		public override void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
		{
			if(receiver == null)
			{
				throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
			}

			foreach(Point point in Vertices)
			{
				// Endpoint snaps come first, then one midpoint snap for each segment, both counts
				// being equal to VertexCount.
				receiver.Invoke(point, PointSnapTypes.Endpoint);
			}

			for(int i = 0, count = VertexCount; i < count; i++)
			{
				receiver.Invoke(GetSegment(i).Midpoint, PointSnapTypes.Midpoint);
			}
		}

		/// <summary>
		/// Provides the distance from the point to the polygon border
		/// </summary>
		/// <param name="point">Point</param>
		/// <returns>Distance</returns>
		public double DistanceToBorder(in Point point)
		{
			if(ContainsCurves)
			{
				// Starts at MaxValue so the first segment distance always replaces it.
				double result = Double.MaxValue;
				for(int i = 0; i < SegmentCount; i++)
				{
					double d = GetSegment(i).Distance(in point);
					if(d < result)
					{
						result = d;
					}
				}

				return result;
			}

			return PolygonTools.Distance(Vertices, in point);
		}

		#endregion

		#region Delegates

		/// <summary>
		/// Builds without normalizing, keeping the curve list exactly as given.
		/// </summary>
		private static FlexPolyBase InvokeConstructor(IList<Point> vertices,
			IList<ICurveBounded> segments)
		{
			return new FlexPolygon(vertices, segments);
		}

		/// <summary>
		/// A null curve list means a purely straight outline.
		/// </summary>
		private static FlexPolyBase InvokeCreateCurved(IList<Point> vertices,
			IList<ICurveBounded> segments)
		{
			return segments == null ? CreateLinear(vertices) : CreateCurved(vertices, segments);
		}

		#endregion

		/// <summary>
		/// Creates a polygon with straight sides only. Returns null for fewer than three distinct vertices.
		/// </summary>
		/// <param name="vertices">The vertices; equal successive vertices are dropped.</param>
		public static FlexPolygon CreateLinear(ICollection<Point> vertices)
		{
			if(vertices == null)
			{
				throw new ArgumentNullException(nameof(vertices), "vertices must not be null");
			}

			List<Point> cleared = PolygonTools.PolygonClearEqualPoints(new List<Point>(vertices));
			return cleared.Count < 3 ? null : new FlexPolygon(cleared, null);
		}

		/// <summary>
		/// Creates a polygon whose side i runs from vertex i to vertex i + 1 (the last to the first) and
		/// is the curve i, or straight where the curve is null or missing. Returns null for more curves
		/// than vertices or fewer than two vertices.
		/// </summary>
		public static FlexPolygon CreateCurved(IList<Point> vertices, IList<ICurveBounded> curves)
		{
			if(vertices == null)
			{
				throw new ArgumentNullException(nameof(vertices), "vertices must not be null");
			}

			if(curves == null)
			{
				return CreateLinear(vertices);
			}

			if(vertices.Count < 2 || curves.Count > vertices.Count)
			{
				return null;
			}

			// Missing trailing curves are straight sides.
			List<ICurveBounded> allCurves = new List<ICurveBounded>(curves);
			while(allCurves.Count < vertices.Count)
			{
				allCurves.Add(null);
			}

			return new FlexPolygon(vertices, allCurves);
		}

		/// <summary>
		/// Creates an oval (two half circles joined by straight sides) centred at center, width along
		/// axis and height along its left orthogonal. Equal width and height give a circle.
		/// </summary>
		public static FlexPolygon CreateOval(in Point center, in Vector axis, double width, double height, bool clockwise)
		{
			if(axis.IsNull || width <= Epsilon.SpaceEpsilon || height <= Epsilon.SpaceEpsilon)
			{
				return null;
			}

			// The long direction carries the straight sides; the half circles close the short ends.
			Vector along = width >= height ? axis.Normalized : axis.Normalized.OrthogonalOnTheLeft;
			Vector across = along.OrthogonalOnTheLeft;
			double radius = 0.5 * Math.Min(width, height);
			double halfStraight = 0.5 * Math.Abs(width - height);
			if(halfStraight <= Epsilon.SpaceEpsilon)
			{
				return CreateCircle(in center, radius, clockwise);
			}

			Point rightCenter = center + along * halfStraight;
			Point leftCenter = center - along * halfStraight;
			var vertices = new List<Point>
			{
				rightCenter - across * radius, rightCenter + across * radius,
				leftCenter + across * radius, leftCenter - across * radius
			};
			var curves = new List<ICurveBounded>
			{
				Arc.CreateArcBetween2Points(vertices[0], vertices[1], Math.PI, false), null,
				Arc.CreateArcBetween2Points(vertices[2], vertices[3], Math.PI, false), null
			};
			FlexPolygon oval = new FlexPolygon(vertices, curves);
			return clockwise ? oval.Reverse() : oval;
		}

		/// <summary>
		/// Splits a closed path of curves into vertices (the begin points) and curves, where lines are
		/// stored as null.
		/// </summary>
		/// <returns>The number of straight entries.</returns>
		private static int GetDataFromCurvesPath(IList<ICurveBounded> curvesPath, List<Point> vertices, List<ICurveBounded> curves)
		{
			int straightCount = 0;
			foreach(ICurveBounded curve in curvesPath)
			{
				vertices.Add(curve.BeginPoint);
				if(curve is Line)
				{
					curves.Add(null);
					straightCount++;
				}
				else
				{
					curves.Add(curve);
				}
			}

			return straightCount;
		}

		/// <summary>
		/// Vectorizes the closed outline, see <see cref="VectorizeAsPolygon(double)"/>.
		/// </summary>
		public override List<Point> Vectorize(double angleStep) => VectorizeAsPolygon(angleStep, null);

		/// <summary>
		/// Vectorizes the closed outline, see <see cref="VectorizeAsPolygon(CurveTolerance)"/>.
		/// </summary>
		public override List<Point> Vectorize(CurveTolerance tolerance) => VectorizeAsPolygon(tolerance);

		/// <summary>
		/// Creates a counterclockwise circle, see <see cref="CreateCircle(in Point, double, bool)"/>.
		/// </summary>
		public static FlexPolygon CreateCircle(in Point center, double radius) => CreateCircle(in center, radius, false);
	}
}
