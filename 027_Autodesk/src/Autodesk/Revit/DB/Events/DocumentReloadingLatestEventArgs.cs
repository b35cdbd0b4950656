/*
 * Passes a DocumentReloadingLatestEventArgsProxy up to ValteVioPreDocEventArgs and returns it
 * typed from getProxy(). An object of another type yields null on either path.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class DocumentReloadingLatestEventArgs : ValteVioPreDocEventArgs
    {
        internal DocumentReloadingLatestEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.DocumentReloadingLatestEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.DocumentReloadingLatestEventArgsProxy getProxyAsDocumentReloadingLatestEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.DocumentReloadingLatestEventArgsProxy; }
    }
}
