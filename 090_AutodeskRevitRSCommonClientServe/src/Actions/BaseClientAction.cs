using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    /// <summary>
    /// The base class of all action. An action is anything that we can get channel from. 
    /// </summary>
    public class BaseClientAction : IClientAction
    {
        private string actionName = String.Empty;
        public string ActionName
        {
            get { return actionName; }
            protected set { actionName = value; }
        }

        private string scheme = String.Empty;
        public string Scheme
        {
            get { return scheme; }
            protected set { scheme = value; }
        }

        private IClientBinding clientBinding;
        public IClientBinding ClientBinding
        {
            get { return clientBinding; }
            protected set { clientBinding = value; }
        }

        /// <summary>
        /// Each action stores its nodes by role. TargetNode must be added in the subclass
        /// constructor, because GetNode, ToString and GetEndpointAddress all read it through the
        /// indexer. ViaNode is optional.
        /// </summary>
        protected Dictionary<NodeType, String> nodes = new Dictionary<NodeType, String>();

        public enum NodeType { TargetNode, ViaNode };

        /// <summary>
        /// Throws KeyNotFoundException when the requested role was never added.
        /// </summary>
        public String GetNode(NodeType nodeType)
        {
            return nodes[nodeType];
        }

        public bool HasViaNode()
        {
            return nodes.ContainsKey(NodeType.ViaNode);
        }

        public virtual EndpointAddress GetEndpointAddress(string relativeAddress)
        {
            string host = GetNode(NodeType.TargetNode);
            if (host.StartsWith("revitserver-stag-vpc", StringComparison.CurrentCultureIgnoreCase) && Scheme == "net.tcp://")
            {
                //Port 2112 is open in our stag vpc server for TCP (NOT Net TCP) connection.
                host = host + ":2112";
            }

            Uri uri;

            // An IPv6 literal must be bracketed, otherwise Uri reads its colons as a port
            // separator.
            if (!SharedUtils.isPrimaryIPv6Address(host))
                uri = new Uri(Scheme + host + relativeAddress + ClientBinding.BindingName);
            else
                uri = new Uri(Scheme + "[" + host + "]" + relativeAddress + ClientBinding.BindingName);

            // Secure endpoints carry a DNS identity, and WCF checks the server certificate name
            // against it.
            if (IsSecure())
            {
                // The DNS identity is the FQDN of the server instance. Make sure you change the name if 
                // at some point the server name has changed. 
                EndpointIdentity identity = EndpointIdentity.CreateDnsIdentity("server01.corp.example");
                return new EndpointAddress(uri, identity);
            }
            else
            {
                return new EndpointAddress(uri);
            }
        }

        /// <summary>
        /// Allow child class to customize the channel factory
        /// </summary>
        /// <param name="channelFactory"></param>
        public virtual void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory)
        {
            // The certificate settings are applied only when IsSecure is true. Plain actions leave
            // the factory untouched.
            if (IsSecure())
            {
                //The certificate we generated has <<leaf>> as the subject name. We need PeerTrust because the <<root>>
                //should be in TrustedAuthority, while the leaf cert is not.
                channelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.PeerOrChainTrust;

                //We only need to add service certificate. If the certificate is unknown to the servcie, by default service will go to the last authority
                //It's safe to ignore the client certificate, as the service should only care if caller is certificated by root. 
                channelFactory.Credentials.ClientCertificate.SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, System.Security.Cryptography.X509Certificates.StoreName.TrustedPeople, System.Security.Cryptography.X509Certificates.X509FindType.FindBySubjectName, "amazonaws.com");
            }
        }

        /// <summary>
        /// Plain by default. Secured actions override this to return true.
        /// </summary>
        public virtual bool IsSecure()
        {
            return false;
        }

        /// <summary>
        /// Needs both TargetNode and ClientBinding to be set, otherwise it throws.
        /// </summary>
        public override string ToString()
        {
            return "Client Action = " + ActionName + ", Target Node = " + GetNode(NodeType.TargetNode) +
                    (HasViaNode() ? ", Via Node = " + GetNode(NodeType.ViaNode) : String.Empty) + ", Binding Name = " + ClientBinding.BindingName;
        }
    }
}
