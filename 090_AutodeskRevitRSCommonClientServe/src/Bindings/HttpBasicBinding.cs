/*
 * Supplies one shared client binding named httpbasic whose factory builds a plain BasicHttpBinding
 * with buffered transfer, no security, and fixed timeouts and size limits.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings
{
    public class HttpBasicBinding : AbstractClientBinding
    {
        /// <summary>
        /// Single static instance exposed through Binding. GetBinding still builds a new
        /// BasicHttpBinding on every call, so a change made to one returned binding does not reach
        /// later ones.
        /// </summary>
        private static IClientBinding binding = new HttpBasicBinding("httpbasic");

        private HttpBasicBinding(string bindingName)
        {
            BindingName = bindingName;
        }

        public static IClientBinding Binding
        {
            get { return binding; }
        }

        public override Binding GetBinding(bool secureCommunication)
        {
            BasicHttpBinding binding = new BasicHttpBinding();

            binding.Name = BindingName;
            binding.Security.Mode = BasicHttpSecurityMode.None;

            //Default transfer mode is StreamedResponse.
            binding.TransferMode = TransferMode.Buffered;

            binding.OpenTimeout = TimeSpan.FromSeconds(60);
            binding.CloseTimeout = TimeSpan.FromSeconds(60);

            //Hours. Follow wcf http://msdn.microsoft.com/en-us/library/ms731189.aspx (TimeSpan.MaxValue)
            binding.SendTimeout = TimeSpan.FromHours(9.0);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10.0);
            // 65536 × 100 = 6,553,600 bytes. In buffered mode WCF requires MaxReceivedMessageSize
            // to equal MaxBufferSize, so both use the same product. The pool below is 8 times
            // larger, 52,428,800, and the L suffix makes that product a long.
            binding.MaxBufferSize = 65536 * 100;

            //Make sure it's larger than max buffer size
            binding.MaxBufferPoolSize = 65536 * 100 * 8L;
            binding.MaxReceivedMessageSize = 65536 * 100;

            //default is 16384
            binding.ReaderQuotas.MaxArrayLength = 16384;
            //default is 4096
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            //default is 32
            binding.ReaderQuotas.MaxDepth = 32;
            //default is 16384
            binding.ReaderQuotas.MaxNameTableCharCount = 16384;
            //default is 8192
            binding.ReaderQuotas.MaxStringContentLength = 8192;

            return binding;
        }
    }
}
