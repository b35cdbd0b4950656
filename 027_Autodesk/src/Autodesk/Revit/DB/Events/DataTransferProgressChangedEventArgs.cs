/*
 * Hands a DataTransferProgressChangedEventArgsProxy to the
 * WorksharedOperationProgressChangedEventArgs base. The getter recasts the proxy held by the base
 * and gives null if it is another type.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class DataTransferProgressChangedEventArgs : WorksharedOperationProgressChangedEventArgs
    {
        internal DataTransferProgressChangedEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.DataTransferProgressChangedEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.DataTransferProgressChangedEventArgsProxy getProxyAsDataTransferProgressChangedEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.DataTransferProgressChangedEventArgsProxy; }
    }
}
