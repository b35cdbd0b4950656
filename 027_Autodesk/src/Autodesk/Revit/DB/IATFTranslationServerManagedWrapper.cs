/*
 * Adapts a managed IATFTranslationServer held in m_managedInstance to calls from the proxy side.
 * Each Translate overload converts its proxy argument into a managed data object with a Module1
 * call, then forwards that object to the server and returns the server's bool.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using ATFTranslationServiceGeometryDataProxy = global::Autodesk.Revit.Proxy.ATFTranslationServiceGeometryDataProxy;
    using ATFTranslationServiceDataProxy = global::Autodesk.Revit.Proxy.ATFTranslationServiceDataProxy;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;

internal partial class IATFTranslationServerManagedWrapper : IExternalServerManagedWrapper, IATFTranslationServerBase
{
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Translate(ATFTranslationServiceGeometryDataProxy serviceGeometryData)
    {
        ATFTranslationServiceGeometryData geometryData = null;
        // Module1.byye fills geometryData through ref; it starts as null, so the server sees
        // whatever that call assigns.
        Module1.byye(serviceGeometryData, ref geometryData);
        // If m_managedInstance is not an IATFTranslationServer, the as cast gives null and the
        // call below throws NullReferenceException.
        IATFTranslationServer server = m_managedInstance as IATFTranslationServer;
        bool result = server.Translate(geometryData);
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Translate(ATFTranslationServiceDataProxy serviceData)
    {
        ATFTranslationServiceData data = null;
        Module1.byyd(serviceData, ref data);
        IATFTranslationServer server = m_managedInstance as IATFTranslationServer;
        bool result = server.Translate(data);
        GC.KeepAlive(this);
        return result;
    }

    internal IATFTranslationServer getManagedIATFTranslationServer()
    {
        return m_managedInstance as IATFTranslationServer;
    }
}
