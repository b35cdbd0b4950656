/*
 * Adapts a site insert server native wrapper to the ISiteInsertServer interface. It passes the
 * cast wrapper to the IExternalServerProxy base, and the getter casts the stored wrapper back,
 * which yields null for any other type.
 */
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;
    internal partial class ISiteInsertServerProxy : IExternalServerProxy, ISiteInsertServer
    {
        internal ISiteInsertServerProxy(object pNativeWrapper)
           : base(pNativeWrapper as ISiteInsertServerNativeWrapper)
        {
        }

        internal ISiteInsertServerNativeWrapper getProxyAsISiteInsertServerBase()
        {
            return getProxy() as ISiteInsertServerNativeWrapper;
        }
    }
}
