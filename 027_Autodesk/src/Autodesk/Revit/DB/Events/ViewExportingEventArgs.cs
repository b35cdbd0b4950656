/*
 * Stores a ViewExportingEventArgsProxy in the ValteVioPreDocEventArgs base and returns it typed,
 * or null if it is another type.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class ViewExportingEventArgs : ValteVioPreDocEventArgs
    {
        internal ViewExportingEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ViewExportingEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.ViewExportingEventArgsProxy getProxyAsViewExportingEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.ViewExportingEventArgsProxy; }
    }
}
