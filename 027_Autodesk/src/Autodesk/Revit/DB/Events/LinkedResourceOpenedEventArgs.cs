/*
 * Sends a LinkedResourceOpenedEventArgsProxy to the ValteVioPostDocEventArgs base and recasts it
 * on request. The result is null when the stored proxy has a different type.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class LinkedResourceOpenedEventArgs : ValteVioPostDocEventArgs
    {
        internal LinkedResourceOpenedEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpenedEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpenedEventArgsProxy getProxyAsLinkedResourceOpenedEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpenedEventArgsProxy; }
    }
}
