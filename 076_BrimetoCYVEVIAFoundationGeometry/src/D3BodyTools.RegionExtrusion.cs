namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;
  using System.Collections.Generic;

  public static partial class D3BodyTools
  {
    // 7.5 degrees in radians
    private const double BoundaryAngleTolerance = 0.1308996938995747;

    /// <summary>
    /// Translates a given region to an extrusion with the profile that is defined by this region.
    /// </summary>
    /// <param name="profile">The output that describes a face (or is a face) of the extrusion's profile.</param>
    /// <param name="extrusionRange">The interval in Z desribing the Z-range of the extrusion, or the null reference.</param>
    /// <param name="faceCaps">The face caps.</param>
    /// <returns>The extrusion.</returns>
    public static D3BoundedExtrusion ToExtrusion(this D3Region profile, Interval extrusionRange, D3FaceCaps faceCaps)
    {
      if (profile == null) throw new ArgumentNullException("profile", "profile must not be null");
      if (extrusionRange == null) throw new ArgumentNullException("extrusionRange", "extrusion range must not be null");
      if (extrusionRange.Length < Epsilon.ComponentEpsilon) return null;

      Region region = profile.Face as Region;
      FlexPolygon polygon = (region != null) ? region.MainPolygon : profile.Face as FlexPolygon;

      // Falls back to the largest outer boundary for faces that are neither a Region nor a
      // FlexPolygon; the angle tolerance is used when reducing the face to a boundary.
      if (polygon == null)
      {
        IList<Point> boundary = PolygonTools.GetLargestOuterBoundary(profile.Face, BoundaryAngleTolerance);

        polygon = (boundary != null) ? FlexPolygon.CreateLinear(boundary) : null;
      }

      if (polygon == null) return null;

      // The extrusion is built from zero up to the range length and then moved up to the range
      // bottom, inside the region's own frame.
      D3BoundedExtrusion extrusion = D3BoundedExtrusion.CreateUnbounded(polygon, new D3Vector(0.0, 0.0, extrusionRange.Length), faceCaps);

      if (extrusion == null) return null;

      D3Vector vector = new D3Vector(0.0, 0.0, extrusionRange.Bottom);
      D3Trans trans = D3Trans.CreateTranslation(vector) * profile.WorldTrans;

      return extrusion.Transform(trans);
    }

    private static List<ID3Outputable> GetExtrusionHoles(D3Region profile, Interval extrusionRange, D3FaceCaps faceCaps)
    {
      List<ID3Outputable> holes = new List<ID3Outputable>();
      // The hole walls drop the cap flags, because the profile's caps already cover the hole ends.
      D3FaceCaps noCaps = faceCaps & ~D3FaceCaps.Caps;
      D3Trans trans = D3Trans.CreateTranslation(new D3Vector(0.0, 0.0, extrusionRange.Bottom)) * profile.WorldTrans;

      profile.Face.GetBoundaries(BoundaryAngleTolerance, (isHole, p) =>
        {
          if (!isHole) return;

          FlexPolygon polygon = FlexPolygon.CreateLinear(p);

          if (polygon == null) return;

          // Reversed so the hole walls face into the hole.
          D3BoundedExtrusion extrusion = D3BoundedExtrusion.CreateUnbounded(polygon, new D3Vector(0.0, 0.0, extrusionRange.Length), noCaps | D3FaceCaps.Reversed);

          if (extrusion == null) return;

          holes.Add(extrusion.Transform(trans));
        });

      return holes;
    }
  }
}
