/*
 * Represents a native IAXMImporterServer through an IAXMImporterServerNativeWrapper handed to the
 * IExternalServerProxy base, and casts it back on request.
 */
using System.Runtime.Versioning;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;

internal partial class IAXMImporterServerProxy : IExternalServerProxy, IAXMImporterServer
{
    /// <summary>
    /// Any other object type reaches the base as null.
    /// </summary>
    internal IAXMImporterServerProxy(object pNativeWrapper)
        : base(pNativeWrapper as IAXMImporterServerNativeWrapper)
    {
    }

    internal IAXMImporterServerNativeWrapper getProxyAsIAXMImporterServerBase()
    {
        return getProxy() as IAXMImporterServerNativeWrapper;
    }
}
