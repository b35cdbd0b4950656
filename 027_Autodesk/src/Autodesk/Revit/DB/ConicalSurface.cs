/*
 * Wraps a ConicalSurfaceProxy as a Surface by passing it to the base constructor, and casts
 * getProxy back to that proxy type on request.
 */
namespace Autodesk.Revit.DB
{
    public class ConicalSurface : Surface
    {
        internal ConicalSurface(object proxy)
            : base(proxy as Autodesk.Revit.Proxy.DB.ConicalSurfaceProxy)
        {
        }

        internal Autodesk.Revit.Proxy.DB.ConicalSurfaceProxy getProxyAsConicalSurfaceProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.ConicalSurfaceProxy;
        }
    }
}
