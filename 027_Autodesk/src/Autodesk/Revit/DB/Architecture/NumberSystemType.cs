/*
 * Connects this element type to NumberSystemTypeProxy. The constructor passes the cast proxy to
 * ElementType, and the getter recasts getProxy(), returning null if the stored proxy has another
 * type.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    using NumberSystemTypeProxy = global::Autodesk.Revit.Proxy.DB.Architecture.NumberSystemTypeProxy;
    public partial class NumberSystemType : ElementType
    {
        internal NumberSystemType(object proxy) : base(proxy as NumberSystemTypeProxy)
        {
        }

        internal NumberSystemTypeProxy getProxyAsNumberSystemTypeProxy()
        {
            return getProxy() as NumberSystemTypeProxy;
        }
    }
}
