namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;

  /// <summary>
  /// Provides auxiliary methods for 3D bodies.
  /// </summary>
  public static partial class D3BodyTools
  {
    /// <summary>
    /// Provides a pipe stone the axis of which has a form of 2D arc segment around Z-axis, and the profile is a disk of given radius.
    /// </summary>
    /// <param name="angle">The angle between two radii.</param>
    /// <param name="axisArcRadius">The arc's radius.</param>
    /// <param name="pipeRadius">The pipe's radius.</param>
    /// <param name="caps">The pipe stone's caps.</param>
    /// <returns>The pipe stone.</returns>
    public static ID3Outputable CreatePipeElbowExtended(double angle, double axisArcRadius, double pipeRadius, D3FaceCaps caps)
    {
      if (angle <= Epsilon.AngleRadianEpsilon || angle >= MathTools.C_2PI - Epsilon.AngleRadianEpsilon)
        throw new ArgumentException("angle must be in range (0, 360) degrees", "angle");
      if (pipeRadius < Epsilon.ComponentEpsilon) throw new ArgumentException("pipeRadius must be greater than epsilon", "pipeRadius");

      // When the pipe is no larger than the bend radius it is an ordinary torus part; the radius
      // is clamped so it never exceeds the bend radius.
      if (pipeRadius < axisArcRadius + Epsilon.SpaceEpsilon)
      {
        double minRadius = Math.Min(pipeRadius, axisArcRadius);

        return D3PipeBend.CreateInXY(angle, axisArcRadius, minRadius, caps);
      }

      // A pipe larger than the bend radius crosses the Z axis; only the part of its circle on one
      // side of that axis is swept, and this is the half chord along the axis.
      double dx = Math.Sqrt(pipeRadius * pipeRadius - axisArcRadius * axisArcRadius);
      Point pt1 = new Point(-dx, 0.0);
      Point pt2 = new Point(dx, 0.0);
      Point pt3 = new Point(0.0, axisArcRadius);

      Point[] flexBoundary = new Point[] { pt1, pt2 };
      // The profile is closed by a chord on the axis and the arc through the far point (0,
      // axisArcRadius).
      ICurveBounded[] flexCurves = new ICurveBounded[] { new Line(pt1, pt2), Arc.CreateArc(pt3, pt2, pt1, false) };
      D3RotationFace rotationFace = D3RotationFace.CreateAroundX(FlexPolygon.CreateCurved(flexBoundary, flexCurves), angle, caps);
      // Maps the local rotation about X onto a rotation about Z, shifted by the arc radius.
      D3Trans trans = new D3Trans(new D3Point(0.0, axisArcRadius, 0.0), D3Vector.ZAxis, -D3Vector.YAxis, D3Vector.XAxis);

      return rotationFace.Transform(trans);
    }
  }
}
