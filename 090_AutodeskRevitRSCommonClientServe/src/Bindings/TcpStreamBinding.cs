using System;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings
{
    /// <summary>
    /// Implements the tcpstream binding.
    /// </summary>
    public class TcpStreamBinding : AbstractClientBinding
    {
        /// <summary>
        /// One shared instance serves every action using this profile; the NetTcpBinding itself is
        /// rebuilt on each GetBinding call.
        /// </summary>
        private static IClientBinding binding = new TcpStreamBinding(@"tcpstream");
        
        /// <summary>
        /// Constructs a new instance of the <see cref="TcpStreamBinding"/> class.
        /// </summary>
        private TcpStreamBinding(string bindingName)
        {
            BindingName = bindingName;
        }

        /// <summary>
        /// Gets an instance of the <see cref="TcpStreamBinding"/>.
        /// </summary>
        public static IClientBinding Binding
        {
            get { return binding; }
        }

        /// <summary>
        /// Gets a <see cref="Binding"/> instance representing the binding described in the configuration.
        /// </summary>
        /// <returns>A <see cref="Binding"/> object built using the configuration element.</returns>
        public override Binding GetBinding(bool secureCommunication)
        {
            // A fresh binding per call keeps callers from altering each other's settings.
            NetTcpBinding binding = new NetTcpBinding();
            binding.Name = BindingName;

            // With security on, the default transport mode stays and clients must present a
            // certificate; with it off, no security is applied at all.
            if (secureCommunication)
            {
                // Mode transport/message, we want clients to be authenticated (through a certificate).
                binding.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;
                binding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Certificate;
            }
            else
            {
                binding.Security.Mode = SecurityMode.None;
            }

            // Streamed transfer lets large payloads flow without buffering the whole message,
            // which is why MaxReceivedMessageSize can exceed the buffer size.
            binding.TransferMode = TransferMode.Streamed;
            binding.PortSharingEnabled = true;

            // Send may take up to 9 hours for long uploads, while open and close fail after 60
            // seconds.
            binding.OpenTimeout = TimeSpan.FromSeconds(60);
            binding.CloseTimeout = TimeSpan.FromSeconds(60);
            binding.SendTimeout = TimeSpan.FromHours(9);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10);

            // In streamed mode only headers are buffered, so 655360 bytes (640 KB) bounds the
            // header part.
            binding.MaxBufferSize = 655360;
            binding.MaxBufferPoolSize = 655360;
            // This exceeds Int32.MaxValue (2147483647) and relies on the property being a long.
            binding.MaxReceivedMessageSize = 6147483647;

            // Reader quotas limit deserialized content per message: arrays to 16384 items and
            // strings to 30720 characters.
            binding.ReaderQuotas.MaxArrayLength = 16384;
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            binding.ReaderQuotas.MaxDepth = 32;
            binding.ReaderQuotas.MaxNameTableCharCount = 16384;
            binding.ReaderQuotas.MaxStringContentLength = 30720;

            return binding;
        }
    }
}
