/*
 * Sends a LinkedResourceOpeningEventArgsProxy to the ValteVioPreDocEventArgs base and recasts it
 * on request. The result is null when the stored proxy has a different type.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class LinkedResourceOpeningEventArgs : ValteVioPreDocEventArgs
    {
        internal LinkedResourceOpeningEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpeningEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpeningEventArgsProxy getProxyAsLinkedResourceOpeningEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpeningEventArgsProxy; }
    }
}
