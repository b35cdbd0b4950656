using System;
using System.Collections.Generic;


namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Helper class for such user who prefers for manual drawing the shapes with Region of interest.
	/// </summary>
	/// <seealso cref="System.Object"/>
	public class RegionBuilder
	{
		/// <summary>
		/// Gets list of holes for starting region. 
		/// </summary>
		public List<FlexPolygon> Holes
		{
			// The list is created once and never replaced, so callers add and clear holes in
			// place; ToRegion reads whatever it holds at call time.
			get;
		} = new List<FlexPolygon>();

		/// <summary>
		/// Sets the main polygon for Region. The <see cref="FlexPolygon"/> is only 
		/// based on 2D <see cref="Point"/> class.
		/// </summary>
		/// <value>The main polygon.</value>
		public FlexPolygon MainPolygon
		{
			get;
			set;
		}

		/// <summary>
		/// Sets the main polygon.
		/// </summary>
		/// <param name="polygon">The polygon.</param>
		/// <returns><c>true</c> if succeeded, <c>false</c> on error.</returns>
		public bool SetMainPolygon(ICollection<Point> polygon)
		{
			if (polygon == null)
			{
				return false;
			}

			// A null result from CreateLinear is reported as false and leaves the current main
			// polygon unchanged.
			var flp = FlexPolygon.CreateLinear(polygon);
			if (flp == null)
			{
				return false;
			}

			MainPolygon = flp; return true;
		}

		/// <summary>
		/// Adds a hole.
		/// </summary>
		/// <param name="holePolygon">The hole polygon.</param>
		/// <returns><c>true</c> if succeeded, <c>false</c> on error.</returns>
		public bool AddHole(ICollection<Point> holePolygon)
		{
			if (holePolygon == null)
			{
				return false;
			}

			var fpl = FlexPolygon.CreateLinear(holePolygon);
			if (fpl == null)
			{
				return false;
			}

			// Holes are appended without any check against the main polygon or against each other.
			Holes.Add(fpl); return true;
		}

		/// <summary>
		/// Converts to region during drawing process.
		/// Creates clone during region creating. 
		/// </summary>
		/// <returns>System.Nullable&lt;Region&gt;.</returns>
		public Region ToRegion()
		{
			if (MainPolygon == null)
			{
				return null;
			}

			// An empty hole list goes through CreateNoHoles rather than passing an empty list to
			// CreateWithHoles.
			if (Holes.Count == 0)
			{
				return Region.CreateNoHoles(MainPolygon);
			}

			return Region.CreateWithHoles(MainPolygon, Holes);
		}
	}
}
