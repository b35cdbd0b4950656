/*
 * Stores a WorksharedOperationProgressChangedEventArgsProxy in the ValteVioSingleEventArgs base.
 * DataTransferProgressChangedEventArgs derives from this class and casts the same stored proxy to
 * its own narrower type.
 */
namespace Autodesk.Revit.DB.Events
{
    public partial class WorksharedOperationProgressChangedEventArgs : ValteVioSingleEventArgs
    {
        internal WorksharedOperationProgressChangedEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.WorksharedOperationProgressChangedEventArgsProxy) { }
        internal Autodesk.Revit.Proxy.DB.Events.WorksharedOperationProgressChangedEventArgsProxy getProxyAsWorksharedOperationProgressChangedEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.WorksharedOperationProgressChangedEventArgsProxy; }
    }
}
