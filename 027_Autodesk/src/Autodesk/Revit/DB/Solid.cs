namespace Autodesk.Revit.DB
{
  /// <summary>
  /// This type represents a Solid (a "water tight" 2-manifold. In other words a set of faces which covers a closed region with a well-defined positive 'inside'.).
  /// </summary>
  public partial class Solid : GeometryObject
  {
    /// <summary>
    /// Each constructor casts its native pointer to the common node type the base class keeps.
    /// </summary>
    internal unsafe Solid(global::Geometry* @object, bool owned)
      : base((GNode*) @object, owned)
    {
    }

    internal unsafe Solid(GBRep* @object, bool owned)
      : base((GNode*) @object, owned)
    {
    }

    internal unsafe Solid(GBRep* @object)
      : base((GNode*) @object)
    {
    }

    /// <summary>
    /// Return intersection of a Solid and a curve.
    /// </summary>
    /// <param name="curve">Curve to intersect.</param>
    /// <param name="options">
    /// Options controlling how to perform intersection, and to
    /// report information about intersection geometry.
    /// </param>
    /// <returns>Instance of SolidCurveInetrsection.</returns>
    public SolidCurveIntersection IntersectWithCurve(Curve curve, SolidCurveIntersectionOptions options)
    {
      // Both methods forward to SolidUtils, so they behave exactly like the static utility calls.
      return global::SolidUtils.IntersectSolidWithCurve(this, curve, options);
    }

    /// <summary>
    /// Return the bounding box of a solid.
    /// </summary>
    /// <returns>Instance of BoundingBoxXYZ.</returns>
    public BoundingBoxXYZ GetBoundingBox()
    {
      return global::SolidUtils.GetBoundingBox(this);
    }
  }
}
