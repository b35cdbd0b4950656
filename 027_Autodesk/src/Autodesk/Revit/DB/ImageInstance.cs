/*
 * Element whose proxy is kept by the Element base after an as-cast to ImageInstanceProxy, and read
 * back with the same cast.
 */
namespace Autodesk.Revit.DB;

public partial class ImageInstance : Element
{
  internal ImageInstance(object proxy)
    : base(proxy as Autodesk.Revit.Proxy.DB.ImageInstanceProxy)
  {
  }

  internal Autodesk.Revit.Proxy.DB.ImageInstanceProxy getProxyAsImageInstanceProxy()
  {
    return this.getProxy() as Autodesk.Revit.Proxy.DB.ImageInstanceProxy;
  }
}
