/*
 * Wraps an adding-into-document proxy as event arguments on the ValteVioPreDocEventArgs base,
 * which holds the only state.
 */
namespace Autodesk.Revit.DB.Events {
    internal partial class ExternalDataInstanceAddingIntoDocumentEventArgs : Autodesk.Revit.DB.Events.ValteVioPreDocEventArgs {
        internal ExternalDataInstanceAddingIntoDocumentEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddingIntoDocumentEventArgsProxy) {
        }

        internal Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddingIntoDocumentEventArgsProxy getProxyAsExternalDataInstanceAddingIntoDocumentEventArgsProxy() {
            // Returns null, rather than throwing, if the base holds a proxy of a different type.
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddingIntoDocumentEventArgsProxy;
        }
    }
}
