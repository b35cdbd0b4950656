/*
 * Represents a native IATFTranslationServer through an IATFTranslationServerNativeWrapper handed
 * to the IExternalServerProxy base; getProxyAsIATFTranslationServerBase casts the stored wrapper
 * back to that type.
 */
using System.Runtime.Versioning;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;

internal partial class IATFTranslationServerProxy : IExternalServerProxy, IATFTranslationServer
{
    /// <summary>
    /// Any other object type reaches the base as null.
    /// </summary>
    internal IATFTranslationServerProxy(object pNativeWrapper)
        : base(pNativeWrapper as IATFTranslationServerNativeWrapper)
    {
    }

    internal IATFTranslationServerNativeWrapper getProxyAsIATFTranslationServerBase()
    {
        return getProxy() as IATFTranslationServerNativeWrapper;
    }
}
