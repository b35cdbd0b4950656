/*
 * Event arguments around a server-failure-resolution proxy, stored by the ValteVioPreDocEventArgs
 * base; the class itself keeps no fields.
 */
namespace Autodesk.Revit.DB.Events {
    internal partial class ExternalDataTypeServerFailureResolutionExecutingEventArgs : Autodesk.Revit.DB.Events.ValteVioPreDocEventArgs {
        /// <summary>
        /// The as-cast means a wrong proxy type is not rejected here; the base simply receives
        /// null.
        /// </summary>
        internal ExternalDataTypeServerFailureResolutionExecutingEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeServerFailureResolutionExecutingEventArgsProxy) {
        }

        internal Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeServerFailureResolutionExecutingEventArgsProxy getProxyAsExternalDataTypeServerFailureResolutionExecutingEventArgsProxy() {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeServerFailureResolutionExecutingEventArgsProxy;
        }
    }
}
