using System;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction
{
    /// <summary>
    /// Creates the WCF binding that matches a ServiceType. The limits are the largest the settings
    /// allow.
    /// </summary>
    public sealed class ServiceBindingFactory
    {
        /// <summary>
        /// Messages up to int.MaxValue bytes are accepted, so large file contents fit in one
        /// message.
        /// </summary>
        private Binding CreateNetPipeBinding()
        {
            // mode: microsoft recommends net.tcp, but net.pipe was faster (scales with unlimited byte size)
            // protection level: none, sign, encrypt and sign
            return new NetNamedPipeBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                OpenTimeout = TimeSpan.MaxValue,
                CloseTimeout = TimeSpan.MaxValue,
                SendTimeout = TimeSpan.MaxValue,
                ReceiveTimeout = TimeSpan.MaxValue,
                Security = new NetNamedPipeSecurity
                {
                    Mode = NetNamedPipeSecurityMode.Transport,
                    Transport = new NamedPipeTransportSecurity
                    {
                        ProtectionLevel = ProtectionLevel.EncryptAndSign
                    }
                }
            };
        }

        /// <summary>
        /// Windows credentials are required at the transport level, so both ends need Windows
        /// accounts.
        /// </summary>
        private Binding CreateNetTcpBinding()
        {
            // Mono hands the timeouts to its sockets as milliseconds in an int, which TimeSpan.MaxValue
            // overflows; there the longest timeout a socket takes stands for "unlimited".
            var maxTimeout = Type.GetType("Mono.Runtime") == null ? TimeSpan.MaxValue : TimeSpan.FromMilliseconds(int.MaxValue);
            // mode: microsoft recommends net.tcp, but net.pipe was faster (scales with unlimited byte size)
            // protection level: none, sign, encrypt and sign
            return new NetTcpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                OpenTimeout = maxTimeout,
                CloseTimeout = maxTimeout,
                SendTimeout = maxTimeout,
                ReceiveTimeout = maxTimeout,
                Security = new NetTcpSecurity
                {
                    Mode = SecurityMode.Transport,
                    Transport = new TcpTransportSecurity
                    {
                        ProtectionLevel = ProtectionLevel.EncryptAndSign,
                        ClientCredentialType = TcpClientCredentialType.Windows
                    }
                }
            };
        }

        /// <summary>
        /// Throws for any ServiceType other than NetPipe or NetTcp, in the same way as
        /// ServiceAddressFactory.
        /// </summary>
        public Binding CreateServiceBinding(ServiceType serviceType)
        {
            switch (serviceType)
            {
                case ServiceType.NetPipe:
                    return CreateNetPipeBinding();
                case ServiceType.NetTcp:
                    return CreateNetTcpBinding();
                default:
                    throw new ArgumentOutOfRangeException(nameof(serviceType), serviceType, null);
            }
        }
    }
}
