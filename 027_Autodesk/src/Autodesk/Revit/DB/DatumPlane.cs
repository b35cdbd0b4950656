/*
 * Passes a DatumPlaneProxy to the Element base and offers it back typed, or null when the stored
 * proxy has another type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using DatumPlaneProxy = global::Autodesk.Revit.Proxy.DB.DatumPlaneProxy;
    public partial class DatumPlane : Element
    {
        internal DatumPlane(object proxy) : base(proxy as DatumPlaneProxy) { }
        internal DatumPlaneProxy getProxyAsDatumPlaneProxy() { return getProxy() as DatumPlaneProxy; }
    }
}
