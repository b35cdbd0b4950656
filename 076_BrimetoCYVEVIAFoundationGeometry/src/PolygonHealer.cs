using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Tools for dealing with common issues with polygons, like noisy points on edges or crossing edges.
	/// </summary>
	public class PolygonHealer
	{
		private readonly List<Point> polygon;
		private readonly double areaEpsilon;

		/// <param name="polygon"></param>
		/// <param name="areaEpsilon">Replacement double areas less than this double with 0 when checking if polygon is self-intersecting and when making it simple.</param>
		/// <exception cref="ArgumentNullException"></exception>
		public PolygonHealer(IEnumerable<Point> polygon, double areaEpsilon)
		{
			if (polygon == null)
				throw new ArgumentNullException("polygon", "polygon must not be null");

			this.polygon = polygon.ToList();
			// The area epsilon never drops below Epsilon.NumericEpsilon, so a zero or negative
			// argument still works as a tolerance.
			this.areaEpsilon = Math.Max(areaEpsilon, Epsilon.NumericEpsilon);
		}

		/// <summary>
		/// Converts the polygon into valid loops: equal successive points are removed, crossings are
		/// split into simple loops, and loops whose area is below the area epsilon are dropped.
		/// </summary>
		/// <returns>The valid loops; empty if nothing valid is left.</returns>
		public List<IList<Point>> ConvertToValid()
		{
			var cleared = PolygonTools.PolygonClearEqualPoints(polygon);
			var result = new List<IList<Point>>();
			if (cleared.Count < 3)
				return result;
			foreach (var loop in PolygonTools.SimplifyPolygon(cleared))
			{
				if (loop.Count >= 3 && Math.Abs(PolygonTools.PolygonArea(loop)) >= areaEpsilon)
					result.Add(loop);
			}
			return result;
		}
	}
}
