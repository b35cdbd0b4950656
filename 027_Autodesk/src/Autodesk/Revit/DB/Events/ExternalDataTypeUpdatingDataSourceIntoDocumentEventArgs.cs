/*
 * Wraps an updating-data-source proxy as event arguments on the ValteVioPreDocEventArgs base,
 * which holds the only state.
 */
namespace Autodesk.Revit.DB.Events {
    internal partial class ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgs : Autodesk.Revit.DB.Events.ValteVioPreDocEventArgs {
        /// <summary>
        /// Passing an object of the wrong type gives the base null, since as never throws.
        /// </summary>
        internal ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgsProxy) {
        }

        internal Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgsProxy getProxyAsExternalDataTypeUpdatingDataSourceIntoDocumentEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgsProxy;
        }
    }
}
