/*
 * Exposes a FaceToposolidProxy as a HostObject by handing it to the base constructor and casting
 * getProxy() back to that type when asked.
 */
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a face ToposolidType host object.
  /// </summary>
  public partial class FaceToposolid : Autodesk.Revit.DB.HostObject
  {
    internal FaceToposolid(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.FaceToposolidProxy)
    {
    }

internal Autodesk.Revit.Proxy.DB.FaceToposolidProxy getProxyAsFaceToposolidProxy()
{
  return getProxy() as Autodesk.Revit.Proxy.DB.FaceToposolidProxy;
}
  }
}
