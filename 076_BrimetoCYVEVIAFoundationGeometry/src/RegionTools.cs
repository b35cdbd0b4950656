using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Defines extensions methods related to <see cref="Region"/>.
	/// </summary>
	public static class RegionTools
	{
		/// <summary>
		/// Gets equality flag between two regions.
		/// </summary>
		/// <param name="region1">The region1.</param>
		/// <param name="region2">The region2.</param>
		/// <returns><c>true</c> of succeeded, <c>false</c> on error.</returns>
		public static bool AreEqual(this Region region1, Region region2)
		{
			if (region1 == null)
			{
				throw new ArgumentNullException(nameof(region1), "region1 must not be null");
			}

			if (region2 == null)
			{
				throw new ArgumentNullException(nameof(region2), "region2 must not be null");
			}

			// Cheap segment-count checks run first so that the full geometric comparison only runs
			// when the shapes can match at all.
			if (region1.MainPolygon.SegmentCount != region2.MainPolygon.SegmentCount)
			{
				return false;
			}

			if (region1.HolesCount != region2.HolesCount)
			{
				return false;
			}

			// Holes are compared by position, so the same holes in a different order make the
			// regions unequal.
			for (int i = 0; i < region1.HolesCount; i++)
			{
				if (region1.Holes[i].SegmentCount != region2.Holes[i].SegmentCount)
				{
					return false;
				}
			}

			if (FlexPolyTools.AreEqual(region1.MainPolygon, region2.MainPolygon) == false)
			{
				return false;
			}

			for (int i = 0; i < region1.HolesCount; i++)
			{
				if (FlexPolyTools.AreEqual(region1.Holes[i], region2.Holes[i]) == false)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Adds the new hole to region. Validate to not exist bad intersections.
		/// </summary>
		/// <param name="region">The region.</param>
		/// <param name="newHole">New hole.</param>
		/// <returns>Region.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// region - region must not be null
		/// or
		/// newHole - newHole must not be null
		/// </exception>
		public static Region AddHoleToRegion(this Region region, FlexPolygon newHole)
		{
			if (region == null)
			{
				throw new ArgumentNullException(nameof(region), "region must not be null");
			}

			if (newHole == null)
			{
				throw new ArgumentNullException(nameof(newHole), "newHole must not be null");
			}

			// The merge step works on the current holes together with the new one, and its result
			// replaces the whole hole list of the new region.
			var rgn = FlexPolyTools.GetMergedHolePolygons(region.MainPolygon, region.Holes, newHole);
			return Region.CreateWithHoles(region.MainPolygon, rgn);
		}

		/// <summary>
		/// Removes the hole from region.
		/// </summary>
		/// <param name="region">The region.</param>
		/// <param name="holeIndex">Index of the hole.</param>
		/// <returns>Region.</returns>
		/// <exception cref="ArgumentNullException">region - region must not be null</exception>
		public static Region RemoveHoleFromRegion(this Region region, int holeIndex)
		{
			if (region == null)
			{
				throw new ArgumentNullException(nameof(region), "region must not be null");
			}

			// With no holes the same instance is returned, not a copy.
			if (region.HolesCount == 0)
			{
				return region;
			}

			var list = new List<FlexPolygon>(region.HolesCount);
			// An index outside the range removes nothing, so the result then holds every hole
			// again.
			for (int i = 0; i < region.HolesCount; i++)
			{
				if (i != holeIndex)
				{
					list.Add(region.HoleAt(i));
				}
			}

			// Removing the only hole yields a region built without holes.
			if (list.Count == 0)
			{
				return Region.CreateNoHoles(region.MainPolygon);
			}
			else
			{
				return Region.CreateWithHoles(region.MainPolygon, list);
			}
		}

		/// <summary>
		/// Smarts the change main polygon.
		/// </summary>
		/// <param name="region">The region.</param>
		/// <param name="newMainPolygon">New main polygon.</param>
		/// <returns>Region.</returns>
		/// <exception cref="System.ArgumentNullException">region - region must not be null</exception>
		public static Region SmartChangeMainPolygon(this Region region, FlexPolygon newMainPolygon)
		{
			if (region == null)
			{
				throw new ArgumentNullException(nameof(region), "region must not be null");
			}

			// A null newMainPolygon is passed on to the factory unchecked.
			if (region.HolesCount == 0)
			{
				return Region.CreateNoHoles(newMainPolygon);
			}

			var lst = new List<FlexPolygon>();
			foreach (var hole in region.Holes)
			{
				// Each hole is cut to the new outline; a null result means the hole is dropped,
				// and one hole may yield several pieces.
				var newHoles = FlexPolyTools.GetIntersection(hole, newMainPolygon);
				if (newHoles != null)
				{
					lst.AddRange(newHoles);
				}
			}

			return Region.CreateWithHoles(newMainPolygon, lst);
		}

		/// <summary>
		/// Gets the curves flag. This method gets true in cases that any segment of <see cref="FlexPolyCurve"/> is also <see cref="ICurveBounded"/> instance.
		/// </summary>
		/// <param name="region">The region.</param>
		/// <returns><c>true</c> on success, <c>false</c> on error.</returns>
		/// <exception cref="System.ArgumentNullException">region - region must not be null</exception>
		public static bool ContainsCurves(this Region region)
		{
			if (region == null)
			{
				throw new ArgumentNullException(nameof(region), "region must not be null");
			}

			if (region.MainPolygon.ContainsCurves)
			{
				return true;
			}

			if (region.HasHoles)
			{
				return region.Holes.Any(hole => hole.ContainsCurves);
			}
			
			return false;
		}

		/// <summary>
		/// Calculate Intersection points between <see cref="Region"/> and <see cref="ICurveBounded"/>. The result with empty count is also possible.
		/// </summary>
		/// <param name="region">The region.</param>
		/// <param name="curve">The curve.</param>
		/// <returns>List&lt;Point&gt;.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// curve - curve must not be null
		/// or
		/// region - region must not be null
		/// </exception>
		public static List<Point> Intersection(this Region region, ICurveBounded curve)
		{
			// The curve is checked before the region, so with both null the exception names the
			// curve.
			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), "curve must not be null");
			}

			if (region == null)
			{
				throw new ArgumentNullException(nameof(region), "region must not be null");
			}

			var pnts = Intersections.Intersection(region.MainPolygon, curve);
			if (region.HasHoles == true)
			{
				// The main outline may give null when nothing is hit, so a list is created before
				// hole points are appended.
				if (pnts == null)
				{
					pnts = new List<Point>();
				}
				foreach (var hole in region.Holes)
				{
					var holePnts = Intersections.Intersection(hole, curve);
					if (holePnts != null)
					{
						pnts.AddRange(holePnts);
					}
				}
			}

			// An empty result is returned as null, never as an empty list.
			if (pnts == null || pnts.Count <= 0)
			{
				return null;
			}
			return pnts;
		}

		/// <summary>
		/// Creates the drilled region bases on input Profile and Bore holes.
		/// </summary>
		/// <param name="profile">The profile.</param>
		/// <param name="boreholes">The bore holes.</param>
		/// <returns>Region.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// profile - profile must not be null
		/// or
		/// boreholes - bore holes must not be null
		/// </exception>
		public static Region CreateDrilledRegion(this FlexPolygon profile, IList<Circle> boreholes)
		{
			if (profile == null)
			{
				throw new ArgumentNullException(nameof(profile), "profile must not be null");
			}

			if (boreholes == null)
			{
				throw new ArgumentNullException(nameof(boreholes), "bore holes must not be null");
			}

			var holes = new List<FlexPolygon>(boreholes.Count);
			foreach (var borehole in boreholes)
			{
				// A null entry throws partway through, and no region is created.
				if (borehole == null)
				{
					throw new ArgumentNullException(nameof(boreholes), "any bore hole must not be null");
				}

				holes.Add(FlexPolygon.CreateCircle(borehole.Center, borehole.Radius));
			}

			return Region.CreateWithHoles(profile, holes);
		}

		/// <summary>
		/// Determines whether regions are synchronous including holes.
		/// </summary>
		/// <param name="region1">The region1.</param>
		/// <param name="region2">The region2.</param>
		/// <returns><c>true</c> if [is synchronous including holes] [the specified region1]; otherwise, <c>false</c>.</returns>
		/// <exception cref="ArgumentNullException">
		/// region1 - region1 must not be null
		/// or
		/// region2 - region2 must not be null
		/// </exception>
		public static bool IsSynchronousIncludingHoles(this Region region1, Region region2)
		{
			if (region1 == null)
			{
				throw new ArgumentNullException(nameof(region1), "region1 must not be null");
			}

			if (region2 == null)
			{
				throw new ArgumentNullException(nameof(region2), "region2 must not be null");
			}

			// The same instance, compared by reference, counts as synchronous.
			if (region1 == region2)
			{
				return true;
			}

			if (region1.MainPolygon.SegmentCount != region2.MainPolygon.SegmentCount)
			{
				return false;
			}

			// Only the topology and orientation are compared here: segment counts and clockwise
			// flags, with no coordinates.
			if ((region1.HasHoles == true && region2.HasHoles == false) ||
				(region1.HasHoles == false && region2.HasHoles == true))
			{
				return false;
			}

			if (region1.HasHoles == true)
			{
				if (region1.Holes.Count != region2.Holes.Count)
				{
					return false;
				}

				for (int i = 0; i < region1.Holes.Count; i++)
				{
					var h1 = region1.Holes[i];
					var h2 = region2.Holes[i];
					if (h1.SegmentCount != h2.SegmentCount)
					{
						return false;
					}

					if (h1.IsClockwise != h2.IsClockwise)
					{
						return false;
					}
				}
			}

			// The orientation of the main polygon is checked last, after every hole has matched.
			return region1.MainPolygon.IsClockwise == region2.MainPolygon.IsClockwise;
		}
	}
}
