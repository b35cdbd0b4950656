using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy
{
    /// <summary>
    /// An open channel to a service, kept under a key; it tells when its channel faults.
    /// </summary>
    public interface IClientProxy : IDisposable
    {
        IChannel Channel { get; }

        string ChannelKey { get; }

        event EventHandler FaultedClientProxy;
    }

    /// <summary>
    /// An open channel to a service of contract T.
    /// </summary>
    public interface IClientProxy<T> : IClientProxy
    {
        T Proxy { get; }
    }

    /// <summary>
    /// Holds a channel of contract T and closes it on Dispose.
    /// </summary>
    public interface IChannelWrapper<T> : IDisposable
    {
        T Proxy { get; set; }
    }

    /// <summary>
    /// How to reach a node: the binding, the address and the factory settings.
    /// </summary>
    public interface IClientAction
    {
        IClientBinding ClientBinding { get; }

        String GetNode(BaseClientAction.NodeType nodeType);

        bool HasViaNode();

        EndpointAddress GetEndpointAddress(string relativeAddress);

        void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory);

        bool IsSecure();
    }

    /// <summary>
    /// A named binding.
    /// </summary>
    public interface IClientBinding
    {
        string BindingName { get; }

        Binding GetBinding(bool secureBinding);
    }

    /// <summary>
    /// Makes proxies for the service contracts it knows.
    /// </summary>
    public interface IProxyManager : IDisposable
    {
        IClientProxy<T> GetProxy<T>(IClientAction clientAction);

        IClientProxy<T> GetProxy<T>(IClientAction clientAction, string channelKey);

        IClientProxy<T> GetProxy<S, T>(IClientAction routeAction);

        IClientProxy<T> GetProxy<S, T>(IClientAction routeAction, string channelKey);
    }
}
