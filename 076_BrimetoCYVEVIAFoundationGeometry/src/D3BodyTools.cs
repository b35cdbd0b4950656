namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Provides auxiliary methods for 3D bodies.
  /// </summary>
  public static partial class D3BodyTools
  {
    /// <summary>
    /// Creates a copy of given body and transforms it with given transformation.
    /// </summary>
    /// <param name="body">The body.</param>
    /// <param name="trans">The transformation.</param>
    /// <returns>The transformed body or the null reference.</returns>
    public static ID3Outputable CreateTransformedCopy(this ID3Outputable body, D3Trans trans)
    {
      // Only reproducible bodies can be copied; any other body returns null instead of throwing.
      ID3Reproducible reproducible = body as ID3Reproducible;

      if (reproducible == null) return null;

      // A null transformation gives an untransformed copy.
      return reproducible.CreateTransformed(trans ?? D3Trans.Identity) as ID3Outputable;
    }

    /// <summary>
    /// Gets the y-factor used in the tail cone's end texture.
    /// </summary>
    /// <param name="bottomCenterToApex">The vector from the bottom's center to the apex.</param>
    /// <param name="bottomRadius">The bottom's radius.</param>
    /// <returns>The y-factor.</returns>
    public static double GetConeTextureFactorY(in D3Vector bottomCenterToApex, double bottomRadius)
    {
      if (bottomCenterToApex.Z <= Epsilon.SpaceEpsilon)
        throw new ArgumentException("bottomCenterToApex.Z must be greater than epsilon", "bottomCenterToApex");

      // This uses the full length of the vector, so a slanted apex is measured along its own axis.
      double bottomCenterToApexLength = bottomCenterToApex.Length;
      // The slant is the hypotenuse of the axis length and the radius; for example, axis 4 and
      // radius 3 give a slant of 5 and a factor of 1.25.
      double slantLength = Math.Sqrt(bottomCenterToApexLength * bottomCenterToApexLength + bottomRadius * bottomRadius);

      return slantLength / bottomCenterToApexLength;
    }

    /// <summary>
    /// Checks if the boxes are disjoint. The first edge must be parallel to trans.OutColumn1, second to trans.OutColumn2, and the third one to trans.OutColumn3.
    /// </summary>
    /// <param name="box1">The first box.</param>
    /// <param name="box2">The second box.</param>
    /// <returns>True if the boxes are disjoint otherwise false.</returns>
    public static bool AreDisjoint(this D3Box box1, D3TransformedBox box2)
    {
      // An invalid box is treated as empty and therefore disjoint from everything.
      if (!box1.IsValid || !box2.LocalBox.IsValid) return true;

      // If any edge of the second box enters the first, they overlap; testing stops there.
      if (!AllEdgesAreOutOfBox(box1, box2.ToD3PointArray())) return false;

      D3Point[] points = box1.ToD3PointArray();

      // The first box's corners are moved into the second box's local frame so the same
      // axis-aligned edge test works in both directions.
      CollectionTools.Transform(points, box2.Trans.Inverse);

      return AllEdgesAreOutOfBox(box2.LocalBox, points);
    }

    /// <summary>
    /// Expects eight corners, 0 to 3 being one face and 4 to 7 the opposite face in the same order;
    /// it tests the four connecting edges and both face loops.
    /// </summary>
    private static bool AllEdgesAreOutOfBox(in D3Box box1, IList<D3Point> points2)
    {
      for (int i = 0; i < 4; i++)
      {
        // Wraps corner 3 back to 0 to close each face loop.
        int j = (i < 3) ? i + 1 : 0;

        if (ClippingTools.ClipLine(box1, points2[i], points2[i + 4]) != null) return false;
        if (ClippingTools.ClipLine(box1, points2[i], points2[j]) != null) return false;
        if (ClippingTools.ClipLine(box1, points2[i + 4], points2[j + 4]) != null) return false;
      }

      return true;
    }

    /// <summary>
    /// Collects edges of given output in a given camera.
    /// </summary>
    /// <param name="output">The output.</param>
    /// <param name="camera">The camera.</param>
    /// <returns>The polylines.</returns>
    public static List<D3Polyline> CollectEdges(this ID3Output output, D3Camera camera)
    {
      if (output == null) throw new ArgumentNullException("output", "output must not be null");

      List<D3Polyline> result = new List<D3Polyline>();
      // Each point list the receiver reports becomes one polyline, in the order reported.
      D3EdgeRedirector redirector = new D3EdgeRedirector(new ActionOnList<D3Point>(p => { result.Add(D3Polyline.CreateFromPoints(p)); }));

      output.GetEdges(camera, redirector);

      return result;
    }

    /// <summary>
    /// Collects edges from an action.
    /// </summary>
    /// <param name="action">The action.</param>
    /// <returns>The polylines.</returns>
    public static List<D3Polyline> CollectEdges(Action<ID3EdgeReceiver> action)
    {
      List<D3Polyline> result = new List<D3Polyline>();
      D3EdgeRedirector redirector = new D3EdgeRedirector(new ActionOnList<D3Point>(p => { result.Add(D3Polyline.CreateFromPoints(p)); }));

      action(redirector);

      return result;
    }
  }
}
