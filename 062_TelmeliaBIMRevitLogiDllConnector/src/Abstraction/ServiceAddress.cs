/*
 * Immutable pair of a base address and an endpoint suffix, both required. The full address is
 * their plain concatenation with no separator added, so any separator has to come from the base
 * address.
 */
using System;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction
{
    public sealed class ServiceAddress
    {
        public ServiceAddress(ServiceType serviceType, string address, string endpoint)
        {
            ServiceType = serviceType;
            Address = address ?? throw new ArgumentNullException(nameof(address));
            Endpoint = endpoint ?? throw new ArgumentNullException(nameof(endpoint));
        }

        public ServiceType ServiceType { get; }
        public string Address { get; }
        public string Endpoint { get; }
        public string AddressWithEndpoint => Address + Endpoint;
    }
}
