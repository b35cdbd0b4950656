namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Provides static method for creation of bodies.
  /// </summary>
  public static partial class AdvancedBodyCreator
  {
    /// <summary>
    /// Creates an extrusion defined by given profile, and drilled with given holes. In fact, the extrusion's shell, its bottom and top faces, and the cylinders are returned.
    /// </summary>
    /// <param name="profile">The region.</param>
    /// <param name="extrusionHeight">The height of the extrusion.</param>
    /// <param name="boreholes">The boreholes.</param>
    /// <returns>The output or the null reference.</returns>
    public static IEnumerable<ID3Outputable> CreateExtrusionDrilled(FlexPolygon profile, double extrusionHeight, IList<Circle> boreholes)
    {
      if (profile == null) throw new ArgumentNullException("profile", "profile must not be null");
      if (boreholes == null) throw new ArgumentNullException("boreholes", "bore holes must not be null");
      if (extrusionHeight <= Epsilon.ComponentEpsilon) throw new ArgumentException("extrusion height must be greater than epsilon", "extrusionHeight");

      // The shell is built without caps; the drilled cap regions added below close it.
      D3BoundedExtrusion extrusion = D3BoundedExtrusion.CreateUnbounded(profile, new D3Vector(0d, 0d, extrusionHeight), D3FaceCaps.None);
      Region faceRegion = RegionTools.CreateDrilledRegion(profile, boreholes);

      if (extrusion == null || faceRegion == null) return null;

      // The bottom face uses a -Z third axis so it faces downward, out of the solid.
      D3Region region1 = D3Region.Create(faceRegion, new D3Trans(D3Point.Null, D3Vector.XAxis, D3Vector.YAxis, -D3Vector.ZAxis), false);
      D3Region region2 = D3Region.Create(faceRegion, new D3Trans(new D3Point(0.0, 0.0, extrusionHeight), D3Vector.XAxis, D3Vector.YAxis, D3Vector.ZAxis), false);

      if (region1 == null || region2 == null) return null;

      // Reserves room for the shell, the two caps and one cylinder per hole.
      List<ID3Outputable> outputs = new List<ID3Outputable>() { Capacity = 4 + boreholes.Count };

      outputs.Add(extrusion);
      outputs.Add(region1);
      outputs.Add(region2);

      foreach (Circle circle in boreholes)
      {
        Point location = circle.Center;
        double radius = circle.Radius;
        // Reversed caps make each hole's wall face into the bore. A cylinder that could not be
        // built is skipped without notice.
        D3Cylinder cylinder = D3Cylinder.CreateCircular(radius, new D3Point(location), new D3Vector(0.0, 0.0, extrusionHeight), D3FaceCaps.Reversed);

        if (cylinder != null)
          outputs.Add(cylinder);
      }

      return outputs;
    }
  }
}
