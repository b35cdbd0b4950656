/*
 * Wraps a GenericZoneProxy as an Element. The constructor hands the cast proxy to the Element
 * base, and getProxyAsGenericZoneProxy casts getProxy() back to GenericZoneProxy.
 */
using System.Runtime;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis;
    using GenericZoneProxy = global::Autodesk.Revit.Proxy.DB.Analysis.GenericZoneProxy;

public partial class GenericZone : Element
{
    /// <summary>
    /// Any proxy of another type becomes null through the as cast before it reaches the base.
    /// </summary>
    internal GenericZone(object proxy)
        : base(proxy as GenericZoneProxy)
    {
    }

    internal GenericZoneProxy getProxyAsGenericZoneProxy()
    {
        return getProxy() as GenericZoneProxy;
    }
}
