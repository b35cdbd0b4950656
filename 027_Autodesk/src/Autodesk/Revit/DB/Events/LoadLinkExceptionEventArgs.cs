/*
 * Keeps a LoadLinkExceptionEventArgsProxy in the ValteVioPreEventArgs base and exposes it typed
 * through getProxy(). The result is null for any other proxy type.
 */
namespace Autodesk.Revit.DB.Events
{
    internal partial class LoadLinkExceptionEventArgs : ValteVioPreEventArgs
    {
        internal LoadLinkExceptionEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.LoadLinkExceptionEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.LoadLinkExceptionEventArgsProxy getProxyAsLoadLinkExceptionEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.LoadLinkExceptionEventArgsProxy; }
    }
}
