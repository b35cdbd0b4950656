/*
 * Exposes an InternalOriginProxy as an Element by passing it to the base constructor.
 * getProxyAsInternalOriginProxy casts getProxy back, yielding null for any other proxy type.
 */
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    public partial class InternalOrigin : Element
    {
        internal InternalOrigin(object proxy)
            : base(proxy as Autodesk.Revit.Proxy.DB.InternalOriginProxy)
        {
        }

        internal Autodesk.Revit.Proxy.DB.InternalOriginProxy getProxyAsInternalOriginProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.InternalOriginProxy;
        }
    }
}
