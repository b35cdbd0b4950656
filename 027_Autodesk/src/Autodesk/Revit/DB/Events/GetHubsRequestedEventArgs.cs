/*
 * Wraps a GetHubsRequestedEventArgsProxy as cloud navigation event arguments, either adopting a
 * given proxy or having API.Create build one.
 */
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB;
namespace Autodesk.Revit.DB.Events
{
    using GetHubsRequestedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.GetHubsRequestedEventArgsProxy;
    internal class GetHubsRequestedEventArgs : CloudResourceNavigationEventArgs
    {
        /// <summary>
        /// The as cast passes null to the base when the object is another type.
        /// </summary>
        internal GetHubsRequestedEventArgs(object proxy)
            : base(proxy as GetHubsRequestedEventArgsProxy)
        {
        }
        internal GetHubsRequestedEventArgs()
            : base(API.Create.GetHubsRequestedEventArgs())  
        {
        }
        internal GetHubsRequestedEventArgsProxy getProxyAsGetHubsRequestedEventArgsProxy()
        { return getProxy() as GetHubsRequestedEventArgsProxy; }
    }
}
