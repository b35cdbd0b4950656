/*
 * Supplies the shared tcplongrunningbuffer NetTcpBinding configuration through the static Binding
 * property. Each GetBinding call returns a new buffered binding, optionally secured with
 * certificates, with the same message and quota limits as the other TCP bindings.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Net.Security;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings
{
	public class TcpLongRunningBufferBinding : AbstractClientBinding
	{
		private TcpLongRunningBufferBinding(string bindingName)
		{
			BindingName = bindingName;
		}

		public static IClientBinding Binding { get { return binding; } }

		public override Binding GetBinding(bool secureCommunication)
		{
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
			// A single call may run up to thirty minutes before sending times out, compared with
			// five for tcpbuffer; the receive timeout matches tcpbuffer at ten minutes.
			binding.SendTimeout = TimeSpan.FromMinutes(30);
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

		/// <summary>
		/// Created once during static initialization, so every caller of Binding shares this
		/// instance and its name.
		/// </summary>
		private static IClientBinding binding = new TcpLongRunningBufferBinding("tcplongrunningbuffer");
	}
}
