/*
 * Builds a WCF client for IConnectorService from a ServiceAddress. The static factory assembles
 * contract, binding and endpoint address and passes them to the private constructor, which keeps
 * the address so callers can report which endpoint a proxy points at.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Client
{
    public sealed class ConnectorClient : ClientBase<IConnectorService>
    {
        /// <summary>
        /// Private, so every instance goes through CreateConnectorClient, which rejects a null
        /// address.
        /// </summary>
        ConnectorClient(ServiceEndpoint endpoint, ServiceAddress serviceAddress)
            : base(endpoint)
        {
            ServiceAddress = serviceAddress;
        }

        public static ConnectorClient CreateConnectorClient(ServiceAddress serviceAddress)
        {
            if(serviceAddress == null)
            {
                throw new ArgumentNullException(nameof(serviceAddress));
            }

            ContractDescription             contract = ContractDescription.GetContract(typeof(IConnectorService));
            // The binding is chosen by ServiceBindingFactory from the service type, while the
            // endpoint string comes from the same ServiceAddress.
            Binding                         binding  = new ServiceBindingFactory().CreateServiceBinding(serviceAddress.ServiceType);
            EndpointAddress                 address  = new EndpointAddress(serviceAddress.AddressWithEndpoint);

            return new ConnectorClient(new ServiceEndpoint(contract, binding, address), serviceAddress);
        }

        public IConnectorService ServiceChannel => Channel;

        public ServiceAddress ServiceAddress { get; }
    }
}
