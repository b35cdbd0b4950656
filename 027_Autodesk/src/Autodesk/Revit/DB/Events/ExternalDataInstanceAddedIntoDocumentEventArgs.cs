/*
 * Event arguments for an external data instance added to a document; all state sits in a proxy
 * held by the ValteVioPostDocEventArgs base.
 */
namespace Autodesk.Revit.DB.Events {
    internal partial class ExternalDataInstanceAddedIntoDocumentEventArgs : Autodesk.Revit.DB.Events.ValteVioPostDocEventArgs {
        /// <summary>
        /// An argument that is not this proxy type becomes null through the as-cast.
        /// </summary>
        internal ExternalDataInstanceAddedIntoDocumentEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddedIntoDocumentEventArgsProxy) {
        }

        internal Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddedIntoDocumentEventArgsProxy getProxyAsExternalDataInstanceAddedIntoDocumentEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddedIntoDocumentEventArgsProxy;
        }
    }
}
