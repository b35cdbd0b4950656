/*
 * Lets a ruled surface carry a RuledSurfaceProxy through the Surface base. The getter casts the
 * stored proxy back and returns null on a mismatch.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using RuledSurfaceProxy = global::Autodesk.Revit.Proxy.DB.RuledSurfaceProxy;
    public class RuledSurface : Surface
    {
        internal RuledSurface(object proxy) : base(proxy as RuledSurfaceProxy)
        {
        }

        internal RuledSurfaceProxy getProxyAsRuledSurfaceProxy()
        {
            return getProxy() as RuledSurfaceProxy;
        }
    }
}
