/*
 * Wraps a HermiteSurfaceProxy as a Surface: the constructor hands the cast proxy to the base, and
 * getProxyAsHermiteSurfaceProxy casts getProxy() back.
 */
using System.Runtime;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using HermiteSurfaceProxy = global::Autodesk.Revit.Proxy.DB.HermiteSurfaceProxy;

public class HermiteSurface : Surface
{
    /// <summary>
    /// Any other object type reaches the base as null.
    /// </summary>
    internal HermiteSurface(object proxy)
        : base(proxy as HermiteSurfaceProxy)
    {
    }

    internal HermiteSurfaceProxy getProxyAsHermiteSurfaceProxy()
    {
        return getProxy() as HermiteSurfaceProxy;
    }
}
