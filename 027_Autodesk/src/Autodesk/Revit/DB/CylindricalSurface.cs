/*
 * Presents a CylindricalSurfaceProxy as a Surface. The proxy is passed to the base class, and the
 * accessor casts it back.
 */
namespace Autodesk.Revit.DB
{
    using System;

    using Autodesk.Revit.Proxy.DB;

    public class CylindricalSurface : Surface
    {
        internal CylindricalSurface(Object proxy) 
            : base(proxy as Autodesk.Revit.Proxy.DB.CylindricalSurfaceProxy)
        {
        }

        internal Autodesk.Revit.Proxy.DB.CylindricalSurfaceProxy getProxyAsCylindricalSurfaceProxy()
        {
            // Returns null if the base's proxy is not a CylindricalSurfaceProxy.
            return getProxy() as Autodesk.Revit.Proxy.DB.CylindricalSurfaceProxy;
        }
    }
}
