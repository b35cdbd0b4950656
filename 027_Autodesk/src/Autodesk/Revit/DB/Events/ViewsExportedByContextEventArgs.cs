/*
 * Places a ViewsExportedByContextEventArgsProxy in the ValteVioPostDocEventArgs base and returns
 * it typed later. A proxy of another type comes back as null.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class ViewsExportedByContextEventArgs : ValteVioPostDocEventArgs
    {
        internal ViewsExportedByContextEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ViewsExportedByContextEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.ViewsExportedByContextEventArgsProxy getProxyAsViewsExportedByContextEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.ViewsExportedByContextEventArgsProxy; }
    }
}
