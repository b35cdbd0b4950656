/*
 * Builds the address of the local service for a transport and a tag. The address is a scheme
 * prefix chosen by transport, followed by a fixed loopback path ending in a slash, followed by the
 * tag encoded as the endpoint name.
 */
using System;
using Microsoft.IdentityModel.Tokens;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction
{
    public sealed class ServiceAddressFactory
    {
        private string GetServicePrefix(ServiceType serviceType)
        {
            switch (serviceType)
            {
                case ServiceType.NetPipe:
                    return "net.pipe://";
                case ServiceType.NetTcp:
                    return "net.tcp://";
                default:
                    // Only the two transports have a scheme; any other enum value is rejected
                    // here.
                    throw new ArgumentOutOfRangeException(nameof(serviceType), serviceType, null);
            }
        }

        private string GetServiceAddress(ServiceType serviceType)
        {
            // The loopback address, not a host name: Mono's net.tcp listens on every interface for a
            // name, and the service is for this machine only.
            return GetServicePrefix(serviceType) + "127.0.0.1/TelmeliaValteVioService/";
        }

        private string GetServiceEndpoint(string endpointTag)
        {
            if (endpointTag == null)
            {
                throw new ArgumentNullException(nameof(endpointTag));
            }
            // Base64url turns any tag text into characters allowed in a URI path segment, with no
            // '/' or '+'. The tag therefore cannot add path levels or break the address built on
            // the fixed base.
            return Base64UrlEncoder.Encode(endpointTag);
        }

        public ServiceAddress CreateServiceAddress(ServiceType serviceType, string endpointTag)
        {
            if (endpointTag == null)
            {
                throw new ArgumentNullException(nameof(endpointTag));
            }
            var address = GetServiceAddress(serviceType);
            var endpoint = GetServiceEndpoint(endpointTag);
            return new ServiceAddress(serviceType, address, endpoint);
        }
    }
}
