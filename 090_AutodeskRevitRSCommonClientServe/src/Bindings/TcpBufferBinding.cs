/*
 * Supplies one shared NetTcpBinding configuration named tcpbuffer through the static Binding
 * property. Each GetBinding call builds a new buffered binding that uses either certificate-based
 * encrypted transport or no security. It has five-minute send and ten-minute receive timeouts and
 * fixed message and reader quota limits.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Net.Security;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings
{
	public class TcpBufferBinding : AbstractClientBinding
	{
		private TcpBufferBinding(string bindingName)
		{
			BindingName = bindingName;
		}

		public static IClientBinding Binding { get { return binding; } }

		public override Binding GetBinding(bool secureCommunication)
		{
			NetTcpBinding binding = new NetTcpBinding();
			binding.Name = BindingName;

			// When secure, the mode stays at the binding's default and only the protection level
			// and client credential type are set; otherwise all security is switched off.
			if (secureCommunication)
			{
				binding.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;
				binding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Certificate;
			}
			else
			{
				binding.Security.Mode = SecurityMode.None;
			}
			
			binding.TransferMode = TransferMode.Buffered;
			binding.OpenTimeout = TimeSpan.FromSeconds(60);
			binding.CloseTimeout = TimeSpan.FromSeconds(60);
			binding.SendTimeout = TimeSpan.FromMinutes(5);
			binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
			binding.MaxBufferSize = 0x640000;
			binding.MaxBufferPoolSize = 0x640000;
			binding.MaxReceivedMessageSize = 0x640000;
			binding.ReaderQuotas.MaxArrayLength = 0x00004000;
			binding.ReaderQuotas.MaxBytesPerRead = 0x00001000;
			binding.ReaderQuotas.MaxDepth = 0x00000020;
			binding.ReaderQuotas.MaxNameTableCharCount = 0x00004000;
			binding.ReaderQuotas.MaxStringContentLength = 0x00007800;

			return binding;
		}

		private static IClientBinding binding = new TcpBufferBinding("tcpbuffer");
	}
}
