/*
 * Wraps a removing-from-document proxy as event arguments on the ValteVioPreDocEventArgs base,
 * which holds the only state.
 */
namespace Autodesk.Revit.DB.Events {
    internal partial class ExternalDataInstanceRemovingFromDocumentEventArgs : Autodesk.Revit.DB.Events.ValteVioPreDocEventArgs {
        internal ExternalDataInstanceRemovingFromDocumentEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovingFromDocumentEventArgsProxy) {
        }

        /// <summary>
        /// Reads the base's proxy back as the specific type, giving null on a mismatch rather than
        /// throwing.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovingFromDocumentEventArgsProxy getProxyAsExternalDataInstanceRemovingFromDocumentEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovingFromDocumentEventArgsProxy;
        }
    }
}
