/*
 * Forwards ImportAXM calls from the proxy side to the managed IAXMImporterServer in
 * m_managedInstance, converting the AXMImporterServiceDataProxy into AXMImporterServiceData first.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using AXMImporterServiceDataProxy = global::Autodesk.Revit.Proxy.AXMImporterServiceDataProxy;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;

internal partial class IAXMImporterServerManagedWrapper : IExternalServerManagedWrapper, IAXMImporterServerBase
{
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ImportAXM(AXMImporterServiceDataProxy data)
    {
        AXMImporterServiceData importData = null;
        // Module1.byyg sets importData through ref before the server sees it.
        Module1.byyg(data, ref importData);
        // If m_managedInstance is not an IAXMImporterServer, the as cast gives null and the call
        // below throws.
        IAXMImporterServer server = m_managedInstance as IAXMImporterServer;
        bool result = server.ImportAXM(importData);
        GC.KeepAlive(this);
        return result;
    }

    internal IAXMImporterServer getManagedIAXMImporterServer()
    {
        return m_managedInstance as IAXMImporterServer;
    }
}
