using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using PlanarFaceProxy = global::Autodesk.Revit.Proxy.DB.PlanarFaceProxy;
  /// <summary>
  /// This class extends Face for planar faces 
  /// </summary>
  public partial class PlanarFace : Face
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal PlanarFaceProxy getProxyAsPlanarFaceProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as PlanarFaceProxy;
    }
    
    /// <summary>
    /// The normalized normal to this planar face.
    /// </summary>
    public XYZ FaceNormal
    {
      get
      {
        // Index 2 is the normal and is normalized, so it always comes back at unit length.
        return this.getVector(2, true /*normalize*/);
      }
    }

    /// <summary>
    /// The X direction vector of the face.
    /// </summary>
    public XYZ XVector
    {
      get
      {
        // Index 0 is returned without normalizing, so its length is not guaranteed to be 1.
        return this.getVector(0, false);
      }
    }

    /// <summary>
    /// A unit vector normal to the XVector and FaceNormal.
    /// </summary>
    public XYZ YVector
    {
      get
      {
        // Index 1 is also returned without normalizing, so any unit length comes from the stored
        // vector itself.
        return this.getVector(1, false);
      }
    }
  }
}
