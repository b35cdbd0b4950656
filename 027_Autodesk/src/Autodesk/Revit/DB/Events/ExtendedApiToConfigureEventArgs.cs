namespace Autodesk.Revit.DB.Events {
    /// <summary>
    /// Single-event arguments; the wrapped proxy is expected to be an
    /// ExtendedApiToConfigureEventArgsProxy.
    /// </summary>
    internal partial class ExtendedApiToConfigureEventArgs : Autodesk.Revit.DB.Events.ValteVioSingleEventArgs {
        // These constructors should never be used, this class should not be created by users
        internal ExtendedApiToConfigureEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ExtendedApiToConfigureEventArgsProxy) {
        }

        internal Autodesk.Revit.Proxy.DB.Events.ExtendedApiToConfigureEventArgsProxy getProxyAsExtendedApiToConfigureEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.ExtendedApiToConfigureEventArgsProxy;
        }
    }
}
