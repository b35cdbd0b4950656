/*
 * Builds event arguments around a GetFolderContentsRequestedEventArgsProxy, either by wrapping an
 * existing proxy or by creating one from ids. The proxy is read back typed through the
 * CloudResourceNavigationEventArgs base.
 */
namespace Autodesk.Revit.DB.Events
{
    internal class GetFolderContentsRequestedEventArgs : CloudResourceNavigationEventArgs
    {
        internal GetFolderContentsRequestedEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.GetFolderContentsRequestedEventArgsProxy) { }
        /// <summary>
        /// The four ids go to Module1.ToProxy, and its result becomes the base proxy.
        /// </summary>
        internal GetFolderContentsRequestedEventArgs(string fdmHubId, string fdmHubRegion, string fdmProjectId, string fdmFolderId) : base(Module1.ToProxy(fdmHubId, fdmHubRegion, fdmProjectId, fdmFolderId)) { }
        internal Autodesk.Revit.Proxy.DB.Events.GetFolderContentsRequestedEventArgsProxy getProxyAsGetFolderContentsRequestedEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.GetFolderContentsRequestedEventArgsProxy; }
    }
}
