namespace Autodesk.Revit.DB.Events {
    /// <summary>
    /// Unlike the document-event classes here, this derives from ValteVioPostEventArgs rather than
    /// a document-specific base.
    /// </summary>
    internal partial class DocumentReadyToSaveToCentralEventArgs : Autodesk.Revit.DB.Events.ValteVioPostEventArgs {
        // These constructors should never be used, this class should not be created by users
        internal DocumentReadyToSaveToCentralEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.DocumentReadyToSaveToCentralEventArgsProxy) {
        }

        internal Autodesk.Revit.Proxy.DB.Events.DocumentReadyToSaveToCentralEventArgsProxy getProxyAsDocumentReadyToSaveToCentralEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.DocumentReadyToSaveToCentralEventArgsProxy;
        }
        /// <summary>
        /// Copy constructor: the new instance wraps the same proxy as the other instance and does
        /// not create a new native object.
        /// </summary>
        internal DocumentReadyToSaveToCentralEventArgs(Autodesk.Revit.DB.Events.DocumentReadyToSaveToCentralEventArgs other)
            : base(NativeModule.GetProxyOf(other)) {
        }
    }
}
