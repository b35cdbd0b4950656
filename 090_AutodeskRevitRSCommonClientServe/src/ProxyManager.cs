using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy
{
    /// <summary>
    /// Makes channels to the services of the contracts it is given ("Type, Assembly" names). A
    /// service of contract IXxxService is reached at the relative address
    /// "/RevitServer&lt;version&gt;/XxxService/", followed by the binding's name.
    /// </summary>
    public class ProxyManager : IProxyManager
    {
        private readonly Dictionary<string, string> relativeAddresses = new Dictionary<string, string>();

        public ProxyManager(List<String> serviceContracts)
        {
            foreach (string contract in serviceContracts)
            {
                string typeName = contract.Split(',')[0].Trim();
                string serviceName = typeName.Substring(typeName.LastIndexOf('.') + 1).Substring(1);
                relativeAddresses[typeName] = "/RevitServer" + SharedConstants.REVITSERVER_VERSION + "/" + serviceName + "/";
            }
        }

        /// <summary>
        /// The relative address of contract T's service.
        /// </summary>
        public string GetRelativeAddress<T>()
        {
            string address;
            if (!relativeAddresses.TryGetValue(typeof(T).FullName, out address))
            {
                throw new ArgumentException("Unknown service contract: " + typeof(T).FullName);
            }
            return address;
        }

        public IClientProxy<T> GetProxy<T>(IClientAction clientAction)
        {
            return GetProxy<T>(clientAction, string.Empty);
        }

        public IClientProxy<T> GetProxy<T>(IClientAction clientAction, string channelKey)
        {
            var factory = new ChannelFactory<T>(clientAction.ClientBinding.GetBinding(clientAction.IsSecure()), clientAction.GetEndpointAddress(GetRelativeAddress<T>()));
            clientAction.CustomizeChannelFactory(factory);
            return new ClientProxy<T>(factory, channelKey);
        }

        public IClientProxy<T> GetProxy<S, T>(IClientAction routeAction)
        {
            return GetProxy<S, T>(routeAction, string.Empty);
        }

        /// <summary>
        /// A channel to T's service on the target node, sent through S's service on the router node.
        /// </summary>
        public IClientProxy<T> GetProxy<S, T>(IClientAction routeAction, string channelKey)
        {
            var factory = new ChannelFactory<T>(routeAction.ClientBinding.GetBinding(routeAction.IsSecure()), routeAction.GetEndpointAddress(GetRelativeAddress<T>()));
            if (routeAction.HasViaNode())
            {
                var via = new UriBuilder(routeAction.GetEndpointAddress(GetRelativeAddress<S>()).Uri) { Host = routeAction.GetNode(BaseClientAction.NodeType.ViaNode) };
                factory.Endpoint.EndpointBehaviors.Add(new ClientViaBehavior(via.Uri));
            }
            routeAction.CustomizeChannelFactory(factory);
            return new ClientProxy<T>(factory, channelKey);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// An opened channel and its factory; a fault of the channel is passed on as
        /// FaultedClientProxy.
        /// </summary>
        private class ClientProxy<T> : IClientProxy<T>
        {
            private readonly ChannelFactory<T> factory;
            private readonly ChannelWrapper<T> wrapper;

            public ClientProxy(ChannelFactory<T> factory, string channelKey)
            {
                this.factory = factory;
                ChannelKey = channelKey;
                T channel = factory.CreateChannel();
                ((IChannel)channel).Faulted += (sender, e) => FaultedClientProxy?.Invoke(this, EventArgs.Empty);
                wrapper = new ChannelWrapper<T>(channel);
            }

            public T Proxy
            {
                get { return wrapper.Proxy; }
            }

            public IChannel Channel
            {
                get { return (IChannel)wrapper.Proxy; }
            }

            public string ChannelKey { get; private set; }

            public event EventHandler FaultedClientProxy;

            public void Dispose()
            {
                wrapper.Dispose();
                try
                {
                    factory.Close();
                }
                catch (CommunicationException)
                {
                    factory.Abort();
                }
                catch (TimeoutException)
                {
                    factory.Abort();
                }
            }
        }
    }
}
