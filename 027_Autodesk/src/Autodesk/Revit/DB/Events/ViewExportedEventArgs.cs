/*
 * Stores a ViewExportedEventArgsProxy in the ValteVioPostDocEventArgs base and returns it typed,
 * or null if it is another type.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class ViewExportedEventArgs : ValteVioPostDocEventArgs
    {
        internal ViewExportedEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ViewExportedEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.ViewExportedEventArgsProxy getProxyAsViewExportedEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.ViewExportedEventArgsProxy; }
    }
}
