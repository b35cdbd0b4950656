/*
 * Builds event arguments around a GetProjectsRequestedEventArgsProxy, either wrapped directly or
 * made from a hub id and region. The proxy is stored by the CloudResourceNavigationEventArgs base.
 */
namespace Autodesk.Revit.DB.Events
{
    internal class GetProjectsRequestedEventArgs : CloudResourceNavigationEventArgs
    {
        internal GetProjectsRequestedEventArgs(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Events.GetProjectsRequestedEventArgsProxy) { }
        /// <summary>
        /// Module1.ToProxy turns the two strings into the proxy handed to the base.
        /// </summary>
        internal GetProjectsRequestedEventArgs(string fdmHubId, string fdmHubRegion) : base(Module1.ToProxy(fdmHubId, fdmHubRegion)) { }
        internal Autodesk.Revit.Proxy.DB.Events.GetProjectsRequestedEventArgsProxy getProxyAsGetProjectsRequestedEventArgsProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Events.GetProjectsRequestedEventArgsProxy; }
    }
}
