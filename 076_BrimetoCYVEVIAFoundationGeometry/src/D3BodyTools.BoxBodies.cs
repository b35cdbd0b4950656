namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;

  /// <summary>
  /// Provides converter methods for D3TransformedBox class.
  /// </summary>
  public static partial class D3BodyTools
  {
    /// <summary>
    /// Converts a given transformed box to an equivalent body.
    /// </summary>
    /// <param name="box">The transformed box.</param>
    /// <returns>The body, or the null reference.</returns>
    public static ID3Outputable ToBody(this D3TransformedBox box)
    {
      if (box == null) throw new ArgumentNullException("box", "box must not be null");
      if (!box.LocalBox.IsValid) throw new ArgumentException("box must be valid");

      // The local box is built first, then the transformation is applied; a null transformation
      // returns it unchanged.
      ID3Outputable body = ToBody(box.LocalBox);

      if (box.Trans == null) return body;

      D3Cuboid cuboid = body as D3Cuboid;

      if (cuboid != null) return cuboid.Transform(box.Trans);

      D3Region region = body as D3Region;

      if (region != null) return region.Transform(box.Trans);

      // Any other body type gives null.
      return null;
    }

    /// <summary>
    /// The cuboid that fills the box; null for a box without volume.
    /// </summary>
    public static ID3Outputable ToBody(this D3Box box)
    {
      if (!box.IsValid) throw new ArgumentException("box must be valid");
      D3Cuboid cuboid = D3Cuboid.CreateAlongX(box.MaxX - box.MinX, box.MaxY - box.MinY, box.MaxZ - box.MinZ, D3FaceCaps.Caps);
      return cuboid?.Move(new D3Vector(box.MinX, 0.5 * (box.MinY + box.MaxY), 0.5 * (box.MinZ + box.MaxZ)));
    }
  }
}
