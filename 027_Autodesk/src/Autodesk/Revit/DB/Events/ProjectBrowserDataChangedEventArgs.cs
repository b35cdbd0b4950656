/*
 * Keeps a ProjectBrowserDataChangedEventArgsProxy in the ValteVioSingleEventArgs base and exposes
 * it typed through getProxy(). The result is null for any other proxy type.
 */
namespace Autodesk.Revit.DB.Events
{
    internal partial class ProjectBrowserDataChangedEventArgs : ValteVioSingleEventArgs
    {
        internal ProjectBrowserDataChangedEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ProjectBrowserDataChangedEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.ProjectBrowserDataChangedEventArgsProxy getProxyAsProjectBrowserDataChangedEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.ProjectBrowserDataChangedEventArgsProxy; }
    }
}
