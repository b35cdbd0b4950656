/*
 * Places a ViewsExportingByContextEventArgsProxy in the ValteVioPreDocEventArgs base and returns
 * it typed later. A proxy of another type comes back as null.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class ViewsExportingByContextEventArgs : ValteVioPreDocEventArgs
    {
        internal ViewsExportingByContextEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ViewsExportingByContextEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.ViewsExportingByContextEventArgsProxy getProxyAsViewsExportingByContextEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.ViewsExportingByContextEventArgsProxy; }
    }
}
