/*
 * Wraps an updated-data-source proxy as event arguments; the ValteVioPostDocEventArgs base holds
 * it and no other state exists here.
 */
namespace Autodesk.Revit.DB.Events {
    internal partial class ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgs : Autodesk.Revit.DB.Events.ValteVioPostDocEventArgs {
        internal ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgsProxy) {
        }

        /// <summary>
        /// The as-cast yields null, not an exception, when the stored proxy is some other type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgsProxy getProxyAsExternalDataTypeUpdatedDataSourceIntoDocumentEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgsProxy;
        }
    }
}
