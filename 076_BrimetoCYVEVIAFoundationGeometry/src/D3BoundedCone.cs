namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Represents a cone (i.e. a surface of revolution with the apex) with the base in X-Y plane. If this cone is truncated, the caps (i.e. crosscutting planes) are examined for the body definition.
  /// </summary>
  public sealed partial class D3BoundedCone : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
  {
    private readonly double radiusX;
    private readonly double radiusY;
    private readonly D3Point apex;
    private readonly Interval defaultHeightRange;
    private readonly ID3RayHitAble bottomBoundary;
    private readonly ID3RayHitAble topBoundary;
    private readonly D3FaceCaps capsSettings;
    /// <summary>
    /// Never null after construction; a null passed in becomes the identity.
    /// </summary>
    private readonly D3Trans transformation = D3Trans.Identity;

    /// <summary>
    /// Creates a cone.
    /// </summary>
    /// <param name="radiusX">The cone's radius in X (pre-transformation).</param>
    /// <param name="radiusY">The cone's radius in Y (pre-transformation).</param>
    /// <param name="apex">The cone's apex (pre-transformation).</param>
    /// <param name="defaultHeightRange">The range that is used if the cutting boundaries are missing or they are parallel to X-Y plane.</param>
    /// <param name="bottomBoundary">The boundary intersecting the ray from the bottom's or top's center to the vertex. It can be the null reference, in which case only the top boundary is used.</param>
    /// <param name="topBoundary">The boundary intersecting the ray from the bottom's or top's center to the vertex. It can be the null reference, in which case only the bottom boundary is used.</param>
    /// <param name="capsSettings">The cones options.</param>
    /// <param name="transformation">The transformation.</param>
    /// <returns>The cone.</returns>
    public static D3BoundedCone Create(double radiusX, double radiusY, D3Point apex, Interval defaultHeightRange, ID3RayHitAble bottomBoundary,
      ID3RayHitAble topBoundary, D3FaceCaps capsSettings, D3Trans transformation)
    {
      if (radiusX < Epsilon.ComponentEpsilon) throw new ArgumentException("radius-X must be greater than epsilon", "radiusX");
      if (radiusY < Epsilon.ComponentEpsilon) throw new ArgumentException("radius-Y must be greater than epsilon", "radiusY");
      // The apex must lie above the base plane; the default height range and Transform depend on
      // this.
      if (apex.Z <= Epsilon.ComponentEpsilon) throw new ArgumentException("apex-Z must be greater than epsilon", "apex");
      if (defaultHeightRange != null && defaultHeightRange.Length <= Epsilon.ComponentEpsilon)
        throw new ArgumentException("default height range must be greater than epsilon", "defaultHeightRange");
      // At least one boundary is required to bound the cone.
      if (bottomBoundary == null && topBoundary == null) throw new ArgumentException("at least one boundary must be defined");

      return new D3BoundedCone(radiusX, radiusY, apex, defaultHeightRange, bottomBoundary, topBoundary, capsSettings, transformation);
    }

    /// <summary>
    /// Creates a circular cone.
    /// </summary>
    /// <param name="radius">The cone's radius (pre-transformation).</param>
    /// <param name="apex">The cone's apex (pre-transformation).</param>
    /// <param name="defaultHeightRange">The range that is used if the cutting boundaries are missing or they are parallel to X-Y plane.</param>
    /// <param name="bottomBoundary">The boundary intersecting the ray from the bottom's or top's center to the vertex. It can be the null reference, in which case only the top boundary is used.</param>
    /// <param name="topBoundary">The boundary intersecting the ray from the bottom's or top's center to the vertex. It can be the null reference, in which case only the bottom boundary is used.</param>
    /// <param name="capsSettings">The cones options.</param>
    /// <param name="transformation">The transformation.</param>
    /// <returns>The cone.</returns>
    public static D3BoundedCone CreateCircular(double radius, D3Point apex, Interval defaultHeightRange, ID3RayHitAble bottomBoundary,
      ID3RayHitAble topBoundary, D3FaceCaps capsSettings, D3Trans transformation)
    {
      if (radius < Epsilon.ComponentEpsilon) throw new ArgumentException("radius must be greater than epsilon", "radius");
      if (apex.Z <= Epsilon.ComponentEpsilon) throw new ArgumentException("apex-Z must be greater than epsilon", "apex");
      if (defaultHeightRange != null && defaultHeightRange.Length <= Epsilon.ComponentEpsilon)
        throw new ArgumentException("default height range must be greater than epsilon", "defaultHeightRange");
      if (bottomBoundary == null && topBoundary == null) throw new ArgumentException("at least one boundary must be defined");

      return new D3BoundedCone(radius, radius, apex, defaultHeightRange, bottomBoundary, topBoundary, capsSettings, transformation);
    }

    /// <summary>
    /// Parses the given stream and creates the cone. Returns the null reference if the string is invalid.
    /// </summary>
    /// <param name="value">The string.</param>
    /// <returns>The cone, or the null reference.</returns>
    public static D3BoundedCone TryParse(string value)
    {
      if (value == null) throw new ArgumentNullException("value", "value must not be null");

      string[] blocks = ParseStringTools.ParseBlocks(value);

      // Eight blocks in the order written by ToString.
      if (blocks == null || blocks.Length < 8) return null;
      if (!ParseStringTools.TryParseDouble(blocks[0], out double x) || !ParseStringTools.TryParseDouble(blocks[1], out double y)) return null;
      if (!D3Point.TryParse(blocks[2], out D3Point apexLocal)) return null;

      Interval heightRange = Interval.TryParse(blocks[3]);

      if (heightRange == null) return null;

      ID3RayHitAble bottomBoundary = DynamicParse.TryParse(blocks[4], DynamicParse3D.D3RayHitAble);
      ID3RayHitAble topBoundary = DynamicParse.TryParse(blocks[5], DynamicParse3D.D3RayHitAble);

      if (!ParseStringTools.TryParseInteger(blocks[6], out int capsSettingsValue)) return null;

      D3Trans trans = D3Trans.TryParse(blocks[7]);

      if (trans == null) return null;

      // These go straight to the constructor, so the checks made by Create are not applied to
      // parsed input.
      return new D3BoundedCone(x, y, apexLocal, heightRange, bottomBoundary, topBoundary, (D3FaceCaps)capsSettingsValue, trans);
    }

    /// <summary>
    /// Creates a copy of this object with updated coordinates according to given vector.
    /// </summary>
    /// <param name="vector">The vector.</param>
    /// <returns>The transformed body.</returns>
    ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
    {
      return CreateMoved(vector);
    }

    private D3BoundedCone(double radiusX, double radiusY, D3Point apex, Interval defaultHeightRange, ID3RayHitAble bottomBoundary, ID3RayHitAble topBoundary,
      D3FaceCaps capsSettings, D3Trans transformation)
    {
      this.radiusX = radiusX;
      this.radiusY = radiusY;
      this.apex = apex;
      this.bottomBoundary = bottomBoundary;
      this.topBoundary = topBoundary;
      this.capsSettings = capsSettings;
      // The range is clipped here, after the apex is set, because GetDefaultHeightRange reads
      // Apex.
      this.transformation = transformation ?? D3Trans.Identity;
      this.defaultHeightRange = GetDefaultHeightRange(defaultHeightRange);
    }

    /// <summary>
    /// Gets the cone's radius (pre-transformation) in X.
    /// </summary>
    public double RadiusX
    {
      get { return radiusX; }
    }

    /// <summary>
    /// Gets the cone's radius (pre-transformation) in Y.
    /// </summary>
    public double RadiusY
    {
      get { return radiusY; }
    }

    /// <summary>
    /// Gets the cone's apex (pre-transformation).
    /// </summary>
    public D3Point Apex
    {
      get { return apex; }
    }

    /// <summary>
    /// Gets the boundary intersecting the ray from bottom's or top's center to the apex.
    /// </summary>
    public ID3RayHitAble BottomBoundary
    {
      get { return bottomBoundary; }
    }

    /// <summary>
    /// Gets the boundary intersecting the ray from bottom's or top's center to the apex.
    /// </summary>
    public ID3RayHitAble TopBoundary
    {
      get { return topBoundary; }
    }

    /// <summary>
    /// Gets the cone's caps settings.
    /// </summary>
    public D3FaceCaps CapsSettings
    {
      get { return capsSettings; }
    }

    /// <summary>
    /// Gets the cone's transformation.
    /// </summary>
    public D3Trans Transformation
    {
      get { return transformation; }
    }

    /// <summary>
    /// Gets the box bounding the cone.
    /// </summary>
    public D3Box Box
    {
      get
      {
        // Samples the ellipse at 32 steps, giving an approximate box.
        List<Point> vectorizedProfile = BaseProfile.Vectorize(Math.PI * 2 / 32);
        List<D3Point> points = new List<D3Point>() { Capacity = 2 * vectorizedProfile.Count };

        foreach (Point point in vectorizedProfile)
        {
          points.Add(transformation.Transform(GetBottomPointLocal(point).Item1));
          points.Add(transformation.Transform(GetTopPointLocal(point).Item1));
        }

        return D3Box.CreateBox(points);
      }
    }

    /// <summary>
    /// Gets the base profile (lying in X-Y plane) before transformation.
    /// </summary>
    public Ellipse BaseProfile
    {
      get
      {
        return Ellipse.CreateEllipse(Point.Null, new Vector(RadiusX, 0.0), new Vector(0.0, RadiusY));
      }
    }

    /// <summary>
    /// Returns true if the cone has an open shell (not closed by caps).
    /// </summary>
    public bool HasOpenShell
    {
      // The shell counts as open unless both caps are requested and every boundary present is a
      // plane.
      get { return ((capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps) || (bottomBoundary != null && !(bottomBoundary is D3PlaneSurface)) || (topBoundary != null && !(topBoundary is D3PlaneSurface)); }
    }

    /// <summary>
    /// Returns the string representation of this cone that can be parsed by <see cref="TryParse"/>.
    /// </summary>
    /// <returns>The string.</returns>
    public override string ToString()
    {
      ParseStringTools builder = new ParseStringTools(8);

      builder.AppendBlock(ParseStringTools.DoubleToString(radiusX));
      builder.AppendBlock(ParseStringTools.DoubleToString(radiusY));
      builder.AppendBlock(apex.ToString());
      builder.AppendBlock(defaultHeightRange.ToString());
      builder.AppendTypedBlock(bottomBoundary);
      builder.AppendTypedBlock(topBoundary);
      builder.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
      builder.AppendBlock(transformation.ToString());

      return builder.ToString();
    }

    /// <summary>
    /// Transforms this object.
    /// </summary>
    /// <param name="trans">The transformation.</param>
    /// <returns>The transformed transformation or the null reference.</returns>
    public D3BoundedCone Transform(D3Trans trans)
    {
      if (trans == null) throw new ArgumentNullException("trans", "trans must not be null");

      // Applies the cone's own transformation first, then the new one.
      D3Trans transformation = this.transformation * trans;

      if (transformation == null) return null;

      D3Vector xVector = transformation.Transform(new D3Vector(RadiusX, 0.0, 0.0));
      D3Vector zVector = transformation.Transform(new D3Vector(0.0, 0.0, Apex.Z));

      // A transformation that flattens the radius or the height gives null.
      if (xVector.Length < Epsilon.ComponentEpsilon || zVector.Length < Epsilon.ComponentEpsilon) return null;

      return new D3BoundedCone(RadiusX, RadiusY, Apex, defaultHeightRange, BottomBoundary, TopBoundary, CapsSettings, transformation);
    }

    /// <summary>
    /// Creates a transformed copy of this object.
    /// </summary>
    /// <param name="trans">The transformation.</param>
    /// <returns>The transformed body or the null reference.</returns>
    public ID3Reproducible CreateTransformed(D3Trans trans)
    {
      return Transform(trans);
    }

    /// <summary>
    /// Creates a copy of this object moved by given vector.
    /// </summary>
    /// <param name="vector">The vector.</param>
    /// <returns>The moved body.</returns>
    public ID3Reproducible CreateMoved(in D3Vector vector)
    {
      return Move(vector);
    }

    #region private methods

    private Interval GetDefaultHeightRange(Interval heightRange)
    {
      // With no range given, the cone runs from the base to the apex.
      if (heightRange == null) return new Interval(0.0, Apex.Z);

      // A top at or above the apex is clamped to the apex; the bottom stays as given.
      if (heightRange.Top > Apex.Z - Epsilon.ComponentEpsilon) return new Interval(heightRange.Bottom, Apex.Z);

      return heightRange;
    }

    #endregion

    /// <summary>
    /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
    /// </summary>
    public D3BoundedCone Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

    /// <summary>
    /// The bottom of the generatrix from the apex through the base point (x, y, 0): its hit with the
    /// bottom boundary, else the point at the bottom of the default height range (or the base point).
    /// </summary>
    private Tuple<D3Point, D3Vector> GetBottomPointLocal(in Point basePoint)
    {
      return GetGeneratrixPoint(bottomBoundary, basePoint, defaultHeightRange?.Bottom ?? 0.0);
    }

    /// <summary>
    /// The top of the generatrix: its hit with the top boundary, else the point at the top of the
    /// default height range (or the apex).
    /// </summary>
    private Tuple<D3Point, D3Vector> GetTopPointLocal(in Point basePoint)
    {
      return GetGeneratrixPoint(topBoundary, basePoint, defaultHeightRange?.Top ?? apex.Z);
    }

    private Tuple<D3Point, D3Vector> GetGeneratrixPoint(ID3RayHitAble boundary, in Point basePoint, double defaultZ)
    {
      D3Vector direction = new D3Point(basePoint) - apex;
      if (boundary != null)
      {
        var hit = boundary.RayHit(apex, direction);
        if (hit != null)
        {
          return hit;
        }
      }
      // Along the generatrix z falls linearly from the apex (factor 0) to the base point (factor 1).
      double factor = (apex.Z - defaultZ) / apex.Z;
      return Tuple.Create(apex + direction * factor, direction.Normalized);
    }
  }
}
