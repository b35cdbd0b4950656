namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A face whose shape is defined by revolving a profile about an axis.
  /// </summary>
  /// <remarks>
  /// The face provides underlying geometric information about the surface. The face attributes are attached to another 
  /// geometry object which contains this face.
  /// </remarks>
  public class RevolvedSurface : Surface
  {
    /// <summary>
    /// Returns null when the surface proxy inherited from Surface is not a RevolvedSurfaceProxy.
    /// </summary>
    internal global::Autodesk.Revit.Proxy.DB.RevolvedSurfaceProxy getProxyAsRevolvedSurfaceProxy()
    {
      return m_proxy as global::Autodesk.Revit.Proxy.DB.RevolvedSurfaceProxy;
    }
  }
}
