namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Provides methods for composing 3D bodies.
  /// </summary>
  public static partial class AdvancedBodyCreator
  {
    /// <summary>
    /// Creates a header (looking like a fork) defined by a bent profile and given parameters.
    /// </summary>
    /// <param name="profile">The profile in X-Y plane.</param>
    /// <param name="axisLength">The length of the main (north) part of axis. The east and west parts are of same length.</param>
    /// <param name="firstWidthFactor">The factor describes how much the first branch (north-east branch) is wider (or narrower) than the profile width.</param>
    /// <param name="secondWidthFactor">The factor describes how much the main branch (north-west branch) is wider (or narrower) than the profile width.</param>
    /// <param name="firstAngle">The inner angle <i>a</i> between the header's axis and the north-east branch.</param>
    /// <param name="secondAngle">The inner angle <i>a + b</i> between the header's axis and the north-west branch.</param>
    /// <param name="bottomPlaneAngle">The angle between a bottom cap and the X-Y plane. A positive angle leads to intersection with the last segment in profile, which has to be linear.</param>
    /// <param name="bottomEdgesInvisible">True if the bottom end edges are not visible. It is troposed on profiles that have horizontal top and bottom edges. If these edges are invisible, this method guarantees that both of these edges appear at the sides of the header and are invisible.</param>
    /// <returns>The header, or the null reference.</returns>
    public static D3ClippedExtrusion JunctionBranch(FlexPolygon profile, double axisLength,
      double firstWidthFactor, double secondWidthFactor, double firstAngle, double secondAngle,
      double bottomPlaneAngle, bool bottomEdgesInvisible)
    {
      // One degree in radians; used as the safety margin for every angle check below and for the
      // near-vertical plane test.
      double angleEpsilon = MathTools.DegreeToRadian(1);

      // Rejects input that cannot give a header: the first branch must open by more than a degree,
      // the second must lie strictly beyond the first and below a full turn, and the bottom cap
      // must stay clear of vertical.
      if (profile == null || axisLength <= Epsilon.ComponentEpsilon
        || (firstAngle < angleEpsilon) || (secondAngle > MathTools.C_2PI - angleEpsilon)
        || (secondAngle <= firstAngle + angleEpsilon) || Math.Abs(bottomPlaneAngle) >= MathTools.C_HALF_PI - angleEpsilon)
        return null;

      Box profileBox = profile.Box;

      if (!profileBox.IsValid) return null;

      // The profile's X extent is used as its height along the axis direction; SizeY is passed as
      // the width to GetTopPlanes.
      double profileHeight = profileBox.SizeX;
      D3Vector firstPlaneNormal = JunctionBranchPlaneNormal(firstAngle);
      D3Vector secondPlaneNormal = JunctionBranchPlaneNormal(secondAngle);

      // A branch plane normal with nearly no Z part would make the cutting plane almost parallel
      // to the axis, so the clipped extrusion would not close.
      if ((Math.Abs(firstPlaneNormal.Z) < angleEpsilon) || (Math.Abs(secondPlaneNormal.Z) < angleEpsilon))
        return null;

      double firstTopPlaneZ = JunctionBranchPlaneZ(firstAngle, axisLength, profileHeight, firstWidthFactor);
      double secondTopPlaneZ = JunctionBranchPlaneZ(secondAngle, axisLength, profileHeight, secondWidthFactor);
      // The extrusion runs past the axis length by one profile height so the branch planes can cut
      // it completely.
      double length = axisLength + profileHeight;
      bool hasBottomCap = Math.Abs(bottomPlaneAngle) > Epsilon.AngleRadianEpsilon;

      // With a tilted bottom the range starts below zero, deep enough that the tilted plane lies
      // inside it at the profile's farthest X.
      Interval zRange = new Interval(hasBottomCap ? JunctionBranchGetBottomZ(bottomPlaneAngle, profileBox) : 0.0, length);
      // The bottom normal points mostly down (-Z) and leans toward +X by the bottom angle; with a
      // zero angle there is no bottom plane at all.
      D3PlaneSurface[] bottomPlanes = (!hasBottomCap) ? null :
        new D3PlaneSurface[] { D3PlaneSurface.CreatePlane(D3Point.Null, new D3Vector(Math.Sin(bottomPlaneAngle), 0.0, -Math.Cos(bottomPlaneAngle))) };

      IList<D3PlaneSurface> topPlanes = GetTopPlanes(profileHeight, profileBox.SizeY, axisLength, firstWidthFactor, secondWidthFactor,
                                                     firstAngle, secondAngle, firstTopPlaneZ, secondTopPlaneZ, firstPlaneNormal, secondPlaneNormal);
      D3ProfileBasedBodyAppearance appearance = JunctionBranchAppearance(profile, bottomEdgesInvisible);

      return D3ClippedExtrusion.Create(profile, zRange, bottomPlanes, topPlanes, false, appearance, null);
    }

    /// <summary>
    /// Creates a transition with a rectangular profile at the begin of the transition, and an oval at its end,
    /// as it is used in power ventilation systems. Or a different from this presettings. It is assumed that
    /// there is no edge at intersection of the profiles face and the profile's shell (very small edge can
    /// be ignored then).
    /// </summary>
    /// <param name="beginWidth">The width of the rectangle at the begin.</param>
    /// <param name="beginHeight">The height of the rectangle at the begin.</param>
    /// <param name="endWidth">The width of the rectangle or the oval at the end.</param>
    /// <param name="endHeight">The height of the oval at the end.</param>
    /// <param name="axisVector">The vector that describes axis of the transition. Its z-coordinate must be positive.</param>
    /// <param name="trans">The transformation, or null.</param>
    /// <param name="caps">The face caps.</param>
    /// <returns>The profile transition.</returns>
    public static D3ProfileTransition RectangleOvalTransition(double beginWidth, double beginHeight, double endWidth, double endHeight,
      D3Vector axisVector, D3Trans trans, D3FaceCaps caps)
    {
      if (beginWidth < Epsilon.ComponentEpsilon) throw new ArgumentException("begin width must be greater than epsilon", "beginWidth");
      if (beginHeight < Epsilon.ComponentEpsilon) throw new ArgumentException("begin Height must be greater than epsilon", "beginHeight");
      if (endWidth < Epsilon.ComponentEpsilon) throw new ArgumentException("end width must be greater than epsilon", "endWidth");
      if (endHeight < Epsilon.ComponentEpsilon) throw new ArgumentException("end Height must be greater than epsilon", "endHeight");
      if (Math.Abs(axisVector.Z) < Epsilon.ComponentEpsilon) throw new ArgumentException("axis vector Z must not be zero", "axisVector");

      trans = trans ?? D3Trans.Identity;
      // The caller's transformation stays unchanged; any reflection or rotation is prepended to a
      // separate copy.
      D3Trans cuboidTrans = trans;

      // CreateRectOvalTransition needs a positive axis Z, so a downward axis is mirrored and the
      // mirror is undone through the transformation.
      if (axisVector.Z < 0.0)
      {
        axisVector = new D3Vector(axisVector.X, axisVector.Y, -axisVector.Z);
        cuboidTrans = D3Trans.CreateReflecting(D3Point.Null, D3Vector.ZAxis) * cuboidTrans;
      }

      // The builder needs the oval to be wider than high; a tall oval is built lying down with
      // widths and heights swapped, and a quarter turn about Z rotates it back.
      if (endHeight > endWidth)
      {
        // Rotates the axis by +90 degrees about Z, (x, y) to (-y, x), to match the turned local
        // frame.
        axisVector = new D3Vector(-axisVector.Y, axisVector.X, axisVector.Z);
        cuboidTrans = new D3Trans(D3Point.Null, -D3Vector.YAxis, D3Vector.XAxis) * cuboidTrans;
        return AdvancedBodyCreator.CreateRectOvalTransition(beginHeight, beginWidth, endHeight, endWidth, axisVector, cuboidTrans, caps);
      }
      else
      {
        return AdvancedBodyCreator.CreateRectOvalTransition(beginWidth, beginHeight, endWidth, endHeight, axisVector, cuboidTrans, caps);
      }
    }

    /// <summary>
    /// Returns the two branch cut planes, plus a flat cap at topZ when a branch is narrow enough to
    /// leave an opening above the axis.
    /// </summary>
    private static IList<D3PlaneSurface> GetTopPlanes(double profileWidth, double profileHeight, double axisLength, double firstWidthFactor,
      double secondWidthFactor, double firstAngle, double secondAngle, double z1, double z2, D3Vector normal1, D3Vector normal2)
    {
      List<D3PlaneSurface> planes = new List<D3PlaneSurface>()
      {
        D3PlaneSurface.CreatePlane(new D3Point(0.0, 0.0, z1), normal1),
        D3PlaneSurface.CreatePlane(new D3Point(0.0, 0.0, z2), normal2)
      };

      // If both branches are wider than two thirds of the profile, the two planes alone close the
      // top.
      if (firstWidthFactor > 2.0 / 3.0 && secondWidthFactor > 2.0 / 3.0) return planes;

      double firstWidth = profileWidth * firstWidthFactor;
      double secondWidth = profileWidth * secondWidthFactor;
      // Half the amount by which a branch is wider than the profile; this is negative for a
      // narrower branch, and Abs below turns it into a distance.
      double firstOverhang = 0.5 * (firstWidth - profileWidth);
      double secondOverhang = 0.5 * (secondWidth - profileWidth);
      // Turns the overhang into a distance along Z for the branch angle; for example, an overhang
      // of 0.1 at 30 degrees gives 0.2.
      double firstDistance = Math.Abs(firstOverhang / Math.Sin(firstAngle));
      double secondDistance = Math.Abs(secondOverhang / Math.Sin(secondAngle));
      double topZ = axisLength + Math.Max(firstDistance, secondDistance);

      // The flat cap is added only when it lies below both branch planes at the axis; otherwise it
      // would cut into a branch.
      if (z1 > topZ && z2 > topZ)
        planes.Add(D3PlaneSurface.CreatePlane(new D3Point(0.0, 0.0, topZ), D3Vector.ZAxis));

      return planes;
    }

    /// <summary>
    /// Returns the depth the tilted bottom plane reaches at the profile's farthest X; for example,
    /// X = 0.5 at 45 degrees gives -0.5.
    /// </summary>
    private static double JunctionBranchGetBottomZ(double bottomPlaneAngle, in Box box)
    {
      return -Math.Abs(Math.Max(Math.Abs(box.LeftX), Math.Abs(box.RightX)) * Math.Tan(bottomPlaneAngle));
    }

    /// <summary>
    /// The normal bisects the branch angle in the X-Z plane; its Z part is sin(angle/2), so angles
    /// near 0 or 360 degrees make it almost zero.
    /// </summary>
    private static D3Vector JunctionBranchPlaneNormal(double branchAngle)
    {
      double halfAngle = 0.5 * branchAngle;

      return new D3Vector(Math.Cos(halfAngle), 0.0, Math.Sin(halfAngle));
    }

    /// <summary>
    /// Lists the indices of the profile's straight segments that are parallel to X, which get
    /// special edge visibility; arcs are never included.
    /// </summary>
    private static D3ProfileBasedBodyAppearance JunctionBranchAppearance(FlexPolyBase profile, bool bottomEdgesInvisible)
    {
      List<int> horizontalSegments = null;

      for (int i = 0; i < profile.SegmentCount; i++)
      {
        Line line = profile.GetSegment(i) as Line;

        if (line == null) continue;
        if (Math.Abs(line.Vector.Y) > Epsilon.SpaceEpsilon) continue;

        if (horizontalSegments == null)
          horizontalSegments = new List<int>();

        horizontalSegments.Add(i);
      }

      IList<int> bottomVisibility = bottomEdgesInvisible ? D3ProfileBasedBodyAppearance.CompletelyInvisible : null;

      // Returns null when there is no horizontal segment and the bottom edges stay visible, so the
      // default appearance is used.
      if (bottomVisibility == null && horizontalSegments == null) return null;

      return D3ProfileBasedBodyAppearance.Create(bottomVisibility, horizontalSegments, null);
    }

    /// <summary>
    /// Both outlines have eight curves so the transition can pair them one to one: each rectangle
    /// corner is matched by a single-point line, and each oval straight edge by an arc.
    /// </summary>
    private static D3ProfileTransition CreateRectOvalTransition(double beginWidth, double beginHeight, double endWidth, double endHeight,
      D3Vector axisVector, D3Trans trans, D3FaceCaps caps)
    {
      if (axisVector.Z <= Epsilon.SpaceEpsilon) throw new ArgumentException("axis vector Z must be positive", "axisVector");
      if (endHeight > endWidth) throw new ArgumentException("end height must be lass than or equal end width");

      double halfBeginWidth = 0.5 * beginWidth;
      double halfBeginHeight = 0.5 * beginHeight;
      Point[] beginPoints = new Point[]
      {
        new Point(-halfBeginWidth, -halfBeginHeight), new Point(halfBeginWidth, -halfBeginHeight),
        new Point(halfBeginWidth, halfBeginHeight), new Point(-halfBeginWidth, halfBeginHeight)
      };
      ICurveBounded[] beginCurves = new ICurveBounded[]
      {
        new Line(beginPoints[0], beginPoints[1]), new Line(beginPoints[1]),
        new Line(beginPoints[1], beginPoints[2]), new Line(beginPoints[2]),
        new Line(beginPoints[2], beginPoints[3]), new Line(beginPoints[3]),
        new Line(beginPoints[3], beginPoints[0]), new Line(beginPoints[0])
      };

      // The straight part of the oval is its width minus the height; for example, width 0.6 and
      // height 0.2 give a half straight of 0.2 and a radius of 0.1.
      double halfStraight = 0.5 * (endWidth - endHeight);
      double ovalRadius = 0.5 * endHeight;
      // Points run counter-clockwise starting at lower left, matching the order of the rectangle
      // points.
      Point[] endPoints = new Point[]
      {
        new Point(-halfStraight, -ovalRadius), new Point(halfStraight, -ovalRadius), new Point(halfStraight + ovalRadius, 0.0),
        new Point(halfStraight, ovalRadius), new Point(-halfStraight, ovalRadius), new Point(-halfStraight - ovalRadius, 0.0)
      };
      // Each arc spans a quarter turn, and the single-point lines at the extreme left and right
      // match the rectangle's corner entries.
      ICurveBounded[] endCurves = new ICurveBounded[]
      {
        new Line(endPoints[0], endPoints[1]), Arc.CreateArcBetween2Points(endPoints[1], endPoints[2], MathTools.C_HALF_PI, false),
        new Line(endPoints[2]), Arc.CreateArcBetween2Points(endPoints[2], endPoints[3], MathTools.C_HALF_PI, false),
        new Line(endPoints[3], endPoints[4]), Arc.CreateArcBetween2Points(endPoints[4], endPoints[5], MathTools.C_HALF_PI, false),
        new Line(endPoints[5]), Arc.CreateArcBetween2Points(endPoints[5], endPoints[0], MathTools.C_HALF_PI, false)
      };

      return D3ProfileTransition.Create(beginCurves, endCurves, axisVector, caps, trans);
    }

    /// <summary>
    /// The Z where a branch cut plane crosses the header axis: at the axis length, moved by the
    /// branch's overhang over the profile turned into a distance along Z for the branch angle (as in
    /// <see cref="GetTopPlanes"/>).
    /// </summary>
    private static double JunctionBranchPlaneZ(double branchAngle, double axisLength, double profileWidth, double widthFactor)
    {
      double overhang = 0.5 * (profileWidth * widthFactor - profileWidth);
      return axisLength + overhang / Math.Sin(branchAngle);
    }
  }
}
