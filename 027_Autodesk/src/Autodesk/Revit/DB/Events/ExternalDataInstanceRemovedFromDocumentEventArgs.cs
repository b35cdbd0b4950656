/*
 * Wraps a removed-from-document proxy as event arguments; the ValteVioPostDocEventArgs base stores
 * it and this class adds no state.
 */
namespace Autodesk.Revit.DB.Events {
    internal partial class ExternalDataInstanceRemovedFromDocumentEventArgs : Autodesk.Revit.DB.Events.ValteVioPostDocEventArgs {
        /// <summary>
        /// Any argument that is not the matching proxy type reaches the base as null.
        /// </summary>
        internal ExternalDataInstanceRemovedFromDocumentEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovedFromDocumentEventArgsProxy) {
        }

        internal Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovedFromDocumentEventArgsProxy getProxyAsExternalDataInstanceRemovedFromDocumentEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovedFromDocumentEventArgsProxy;
        }
    }
}
