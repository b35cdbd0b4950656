namespace Autodesk.Revit.DB.Events {
    /// <summary>
    /// Post-document event arguments; the wrapped proxy is expected to be a
    /// PositionsSavedEventArgsProxy.
    /// </summary>
    internal partial class PositionsSavedEventArgs : Autodesk.Revit.DB.Events.ValteVioPostDocEventArgs {
        // These constructors should never be used, this class should not be
        // created by users
        internal PositionsSavedEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.PositionsSavedEventArgsProxy) {
        }

        /// <summary>
        /// Returns null if the stored proxy is of some other type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Events.PositionsSavedEventArgsProxy getProxyAsPositionsSavedEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.PositionsSavedEventArgsProxy;
        }
    }
}
