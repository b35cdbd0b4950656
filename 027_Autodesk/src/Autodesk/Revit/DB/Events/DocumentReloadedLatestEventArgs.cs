/*
 * Passes a DocumentReloadedLatestEventArgsProxy up to ValteVioPostDocEventArgs and returns it
 * typed from getProxy(). An object of another type yields null on either path.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class DocumentReloadedLatestEventArgs : ValteVioPostDocEventArgs
    {
        internal DocumentReloadedLatestEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.DocumentReloadedLatestEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.DocumentReloadedLatestEventArgsProxy getProxyAsDocumentReloadedLatestEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.DocumentReloadedLatestEventArgsProxy; }
    }
}
