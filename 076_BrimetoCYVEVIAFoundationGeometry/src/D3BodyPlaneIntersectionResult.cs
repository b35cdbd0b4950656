using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Represents result of intersecting solid body with plane
	/// </summary>
	public partial class D3BodyPlaneIntersectionResult
	{
#region Private fields
		/// <summary>
		/// Points are stored in pairs, each pair forming one segment, so the count is always even.
		/// The collection is a read-only view over the caller's list, not a copy.
		/// </summary>
		private readonly ReadOnlyCollection<Point> linesList;
		private readonly D3Trans toWorldTrans;
		private readonly D3Trans fromWorldTrans;
		private readonly bool isCreatedFromClosedShell;
		private readonly bool thereArePointsBeneathPlane;
		private readonly bool thereArePointsAbovePlane;
		/// <summary>
		/// This is set only by the polygon constructor. When it is not null, it replaces rebuilding
		/// loops from segments.
		/// </summary>
		private readonly IList<IList<Point>> polygons;
#endregion

#region Constructors

		/// <summary>
		/// Creates default object - result D3BodyPlaneIntersectionResult is invalid
		/// </summary>
		public D3BodyPlaneIntersectionResult()
		{}

		/// <summary>
		/// Creates D3BodyPlaneIntersectionResult from existing lines list and transformations to 3D world
		/// </summary>
		/// <param name="linesList">List of points, lines are created from every two subsequent points from the list, to create valid result it cannot be empty</param>
		/// <param name="toWorldTrans">Transformation from coordinate system of lines list to 3D</param>
		/// <param name="fromWorldTrans">Transformation from 3D to coordinate system of lines list</param>
		/// <param name="isCreatedFromClosedShell">True if result has been produced by intersecting shell of body</param>
		/// <param name="thereArePointsBeneathPlane">True if there are any points which are beneath or directly on cutting plane</param>
		/// <param name="thereArePointsAbovePlane">True if there are any points which are above or directly on cutting plane</param>
		/// <exception cref="ArgumentNullException"><paramref name="linesList"/> cannot be null, <paramref name="toWorldTrans"/> and <paramref name="fromWorldTrans"/> cannot be null</exception>
		/// <exception cref="ArgumentException"><paramref name="linesList"/> cannot have odd number of points</exception>
		public D3BodyPlaneIntersectionResult(IList<Point> linesList, D3Trans toWorldTrans, D3Trans fromWorldTrans, bool isCreatedFromClosedShell, bool thereArePointsBeneathPlane, bool thereArePointsAbovePlane)
		{
			if (linesList == null) {
				throw new ArgumentNullException(nameof(linesList), "lines list must not be null");
			}

			// An odd count would leave a point with no partner, and the pair loops would then read
			// past the end of the list.
			if (linesList.Count % 2 != 0) {
				throw new ArgumentException("lines count must be an even number", nameof(linesList));
			}

			this.linesList = new ReadOnlyCollection<Point>(linesList);
			this.toWorldTrans = toWorldTrans ?? throw new ArgumentNullException(nameof(toWorldTrans), "toWorldTrans must not be null");
			this.fromWorldTrans = fromWorldTrans ?? throw new ArgumentNullException(nameof(fromWorldTrans), "fromWorldTrans must not be null");
			this.isCreatedFromClosedShell = isCreatedFromClosedShell;
			this.thereArePointsBeneathPlane = thereArePointsBeneathPlane;
			this.thereArePointsAbovePlane = thereArePointsAbovePlane;
		}

		/// <summary>
		/// Creates D3BodyPlaneIntersectionResult from existing polygons list and transformations to 3D world
		/// </summary>
		/// <param name="polygons">List of points in coordinate system of 3D world</param>
		/// <param name="toWorldTrans">Transformation from coordinate system of D3BodyPlaneIntersectionResult to 3D</param>
		/// <param name="fromWorldTrans">Transformation from 3D to coordinate system of D3BodyPlaneIntersectionResult</param>
		/// <exception cref="ArgumentNullException"><paramref name="polygons"/> cannot be null, <paramref name="toWorldTrans"/> and <paramref name="fromWorldTrans"/> cannot be null</exception>
		/// <exception cref="ArgumentException"><paramref name="polygons"/> cannot be empty</exception>
		public D3BodyPlaneIntersectionResult(ICollection<IList<D3Point>> polygons, D3Trans toWorldTrans, D3Trans fromWorldTrans)
		{
			if (polygons == null) {
				throw new ArgumentNullException(nameof(polygons), "polygons must not be null");
			}

			if (polygons.Count == 0) {
				throw new ArgumentException("polygons list must not be empty");
			}

			// The polygons are moved into the local XY system through fromWorldTrans before
			// toWorldTrans is checked, so a null fromWorldTrans reaches this call before the
			// explicit null check below.
			this.polygons = TransformPolygonsToXy(polygons, fromWorldTrans);
			// Segments are made from the polygons as well, so LinesList and IsValid act the same
			// as for a result built from lines.
			this.linesList = new ReadOnlyCollection<Point>(PolygonsToLinesList(this.polygons));
			this.toWorldTrans = toWorldTrans ?? throw new ArgumentNullException(nameof(toWorldTrans), "toWorldTrans must not be null");
			this.fromWorldTrans = fromWorldTrans ?? throw new ArgumentNullException(nameof(fromWorldTrans), "fromWorldTrans must not be null");
			// Closed polygons stand for a closed section, so the shell and side flags are all set
			// to true.
			this.isCreatedFromClosedShell = true;
			this.thereArePointsBeneathPlane = true;
			this.thereArePointsAbovePlane = true;
		}

		#endregion

#region Getters

		/// <summary>
		/// True if result is valid
		/// </summary>
		public bool IsValid => linesList != null && linesList.Count > 0;

		/// <summary>
		/// List of points, lines are created from every two subsequent points
		/// </summary>
		public IList<Point> LinesList => linesList;

		/// <summary>
		/// Transformation from coordinate system of lines list to 3D
		/// </summary>
		public D3Trans ToWorldTrans => toWorldTrans;

		/// <summary>
		/// Transformation from 3D to coordinate system of lines list
		/// </summary>
		public D3Trans FromWorldTrans => fromWorldTrans;

		/// <summary>
		/// True if result has been produced by intersecting shell of body
		/// </summary>
		public bool IsCreatedFromClosedShell => isCreatedFromClosedShell;

		/// <summary>
		/// True if there are any points which are beneath or directly on cutting plane
		/// </summary>
		public bool ThereArePointsBeneathPlane => thereArePointsBeneathPlane;

		/// <summary>
		/// True if there are any points which are above or directly on cutting plane
		/// </summary>
		public bool ThereArePointsAbovePlane => thereArePointsAbovePlane;

		#endregion

#region Public methods

		/// <summary>
		/// Creates polygons loops for closed shell from lines contained in this intersection result but only if this intersection result is valid and created by intersecting shell
		/// </summary>
		/// <returns>List of polygons if successful</returns>
		public IList<IList<Point>> CreateIntersectionLoops() {
			// Loops can be rebuilt only from a closed shell; an open cut has no loops and gives
			// null.
			if (!IsValid || !isCreatedFromClosedShell) {
				return null;
			}

			if (polygons != null) {
				// A copy is returned so that callers cannot change the stored polygons.
				return CreatePolygonsCopy(polygons);
			}

			var pathBuilder = new PathBuilder();
			for (int i = 0, cnt = linesList.Count; i < cnt; i += 2) {
				pathBuilder.AddLine(linesList[i], linesList[i + 1]);
			}

			if (pathBuilder.PathCount == 0) {
				return null;
			}

			List<IList<Point>> result = new List<IList<Point>> { Capacity = pathBuilder.PathCount };
			pathBuilder.ProcessPaths(
				pl =>
				{
					IList<Point> vertices = pl.Vertices;
					// Paths with two or fewer vertices enclose no area and are dropped.
					if (vertices.Count > 2) {
						result.Add(vertices);
					}
				});

			if (result.Count == 0) {
				return null;
			}

			// The loops are passed on with alternating orientation, which
			// CreateIntersectionWorldPolygons relies on to tell outer loops from holes.
			return PolygonTools.CreateAlternateOriented(result);
		}

		/// <summary>
		/// Executes processing of lines contained in this intersection result, but only if this result is valid
		/// </summary>
		/// <param name="receiver">Receiver of polylines</param>
		/// <exception cref="ArgumentNullException"><paramref name="receiver"/> cannot be null</exception>
		public void ProcessIntersectionPolylines(Action<FlexPolyline> receiver) {
			if (receiver == null) {
				throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
			}

			if (!IsValid) {
				return;
			}

			if (polygons != null) {
				// When polygons were stored, they are passed to the receiver directly, without
				// rebuilding paths from segments.
				ProcessIntersectionPolygons(receiver);
				return;
			}

			var pathBuilder = new PathBuilder();
			for (int i = 0, cnt = linesList.Count; i < cnt; i += 2) {
				pathBuilder.AddLine(linesList[i], linesList[i + 1]);
			}

			pathBuilder.ProcessPaths(receiver);
		}

		/// <summary>
		/// Creates intersection world polygons. See remarks for details.
		/// </summary>
		/// <returns>List of calculated 3D polygons, null if there are not intersection polygons.</returns>
		/// <remarks>
		/// This result must be valid and created by intersecting shell.
		/// </remarks>
		public List<D3Polygon> CreateIntersectionWorldPolygons()
		{
			IList<IList<Point>> loops = CreateIntersectionLoops();
			if (loops == null || loops.Count == 0) {
				return null;
			}

			List<IList<Point>> polygons = new List<IList<Point>> { Capacity = loops.Count };
			List<IList<Point>> holes = new List<IList<Point>> { Capacity = loops.Count };
			// The first loop is taken as an outer boundary; every loop with the same winding is
			// another outer boundary, and every loop with the opposite winding is a hole.
			bool orientationOfCasing = PolygonTools.IsClockwise(loops[0]);
			polygons.Add(loops[0]);
			for (int i = 1; i < loops.Count; i++) {
				if (PolygonTools.IsClockwise(loops[i]) == orientationOfCasing) {
					polygons.Add(loops[i]);
				} else {
					holes.Add(loops[i]);
				}
			}

			return LoopsToWorld(polygons, holes);
		}

		#endregion

#region Private methods

		private static IList<IList<Point>> TransformPolygonsToXy(ICollection<IList<D3Point>> polygons, ID3Trans transToXy) {
			// Each point is mapped through the given transformation into the 2D working system.
			List<IList<Point>> polygonList = new List<IList<Point>> { Capacity = polygons.Count };
			foreach (var polygon in polygons) {
				List<Point> polygonPoints = CollectionTools.ToPointList(polygon, transToXy);
				polygonList.Add(polygonPoints);
			}

			return polygonList;
		}

		private static IList<Point> PolygonsToLinesList(IEnumerable<IList<Point>> polygons) {
			List<Point> linesList = new List<Point>();
			foreach (var polygon in polygons) {
				int count = polygon.Count;
				for (int i = 0; i < count; i++) {
					linesList.Add(polygon[i]);
					// The modulo joins the last point back to the first, so for a triangle A, B, C
					// the segments are AB, BC and CA.
					linesList.Add(polygon[(i + 1) % count]);
				}
			}

			return linesList;
		}

		private static IList<IList<Point>> CreatePolygonsCopy(ICollection<IList<Point>> polygons) {
			var result = new List<IList<Point>> { Capacity = polygons.Count };
			foreach (var poly in polygons) {
				result.Add(poly.CreateCopy());
			}

			return result;
		}

		private List<D3Polygon> LoopsToWorld(ICollection<IList<Point>> mainPolygons, IList<IList<Point>> holes) {
			// Each hole goes to the smallest outer polygon that contains it and is then marked used,
			// so no hole is given to two polygons and the hole of an island inside another polygon's
			// hole goes to the island.
			bool[] usedHoles = new bool[holes.Count];
			var holesOfPolygons = mainPolygons.OrderBy(p => Math.Abs(PolygonTools.PolygonArea(p)))
				.ToDictionary(p => p, p => GetHolesInPolygon(p, holes, usedHoles));
			List<D3Polygon> polygons = new List<D3Polygon> { Capacity = mainPolygons.Count };
			foreach (var mainPolygon in mainPolygons) {
				var mainD3Polygon = CollectionTools.ToD3PointList(mainPolygon, toWorldTrans);
				var polyHoles = holesOfPolygons[mainPolygon];
				if (polyHoles.Count == 0) {
					// Polygons that D3Polygon rejects are dropped without notice, so the result
					// can have fewer entries than there were outer loops.
					D3Polygon poly = D3Polygon.Create(mainD3Polygon);
					if (poly != null) {
						polygons.Add(poly);
					}
				} else {
					var holesD3 = polyHoles.Select(h => (IList<D3Point>)CollectionTools.ToD3PointList(h, toWorldTrans)).ToList();
					D3Polygon polyWithHoles = D3Polygon.CreateWithHoles(mainD3Polygon, holesD3);
					if (polyWithHoles != null) {
						polygons.Add(polyWithHoles);
					}
				}
			}

			return polygons;
		}

		private static IList<IList<Point>> GetHolesInPolygon(IList<Point> mainPolygon, IList<IList<Point>> holes,
			IList<bool> usedHoles) {
			List<IList<Point>> holesInMain = new List<IList<Point>> { Capacity = holes.Count };
			for (int i = 0; i < holes.Count; i++) {
				if (usedHoles[i]) {
					continue;
				}

				IList<Point> hole = holes[i];
				// Every relation other than Outside counts, so a hole that touches the polygon is
				// still assigned to it; a hole around the polygon is not.
				if (PolygonTools.TestPolylineInPolygon(mainPolygon, hole, true) != ContainState.Outside) {
					holesInMain.Add(hole);
					usedHoles[i] = true;
				}
			}

			return holesInMain;
		}
#endregion

		/// <summary>
		/// Passes every stored polygon as a closed polyline (its first point repeated at the end).
		/// </summary>
		private void ProcessIntersectionPolygons(Action<FlexPolyline> receiver) {
			foreach (IList<Point> polygon in polygons) {
				if (polygon.Count < 2) {
					continue;
				}
				var closed = new List<Point>(polygon) { polygon[0] };
				FlexPolyline polyline = FlexPolyline.CreateLinear(closed);
				if (polyline != null) {
					receiver(polyline);
				}
			}
		}
	}
}
