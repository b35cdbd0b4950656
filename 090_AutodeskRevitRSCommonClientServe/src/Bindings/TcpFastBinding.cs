/*
 * Supplies the shared tcpfast NetTcpBinding configuration through the static Binding property.
 * GetBinding builds a new buffered binding on each call, optionally secured with certificates. It
 * keeps the same size and reader quota limits as the other TCP bindings but has short send and
 * receive timeouts.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Net.Security;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings
{
	public class TcpFastBinding : AbstractClientBinding
	{
		private TcpFastBinding(string bindingName)
		{
			BindingName = bindingName;
		}

		public static IClientBinding Binding { get { return binding; } }

		public override Binding GetBinding(bool secureCommunication)
		{
			// The local binding hides the static field of the same name inside this method.
			NetTcpBinding binding = new NetTcpBinding();
			binding.Name = BindingName;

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
			// With ten seconds each for sending and receiving, a call that stalls longer times
			// out, compared with five and ten minutes for tcpbuffer.
			binding.SendTimeout = TimeSpan.FromSeconds(10);
			binding.ReceiveTimeout = TimeSpan.FromSeconds(10);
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

		private static IClientBinding binding = new TcpFastBinding("tcpfast");
	}
}
