using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    /// <summary>
    /// Secured net.tcp action on the long-running buffered binding. Only TargetNode is set.
    /// </summary>
    public class BasicSecuredLongRunningTcpAction : BaseClientAction
    {
        private BasicSecuredLongRunningTcpAction(String targetNode)
        {
            nodes.Add(NodeType.TargetNode, targetNode);
            ActionName = "BasicLongRunningAction";
            Scheme = "net.tcp://";
            ClientBinding = TcpLongRunningBufferBinding.Binding;
        }

        public override bool IsSecure()
        {
            return true;
        }

        public static IClientAction GetAction(String targetNode)
        {
            return new BasicSecuredLongRunningTcpAction(targetNode);
        }

        /// <summary>
        /// Does not call the base method; it repeats the certificate settings itself, like
        /// SecuredStreamAction. Keep the two in step with the base secured settings.
        /// </summary>
        public override void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory)
        {
            // The certificate we generated has <<leaf>> as the subject name. We need PeerTrust because the <<root>>
            // should be installed at Trusted authority, while the leaf cert is not. So we peer with the leaf cert. 
            channelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.PeerOrChainTrust;

            //Need to set the client certificate, otherwise a default certificate is used. We move the certificate under least privilege account
            //We only need to add service certificate. If the certificate is unknown to the servcie, by default service will go to the last authority
            //It's safe to ignore the client certificate, as the service should only care if caller is certificated by root. 
            channelFactory.Credentials.ClientCertificate.SetCertificate(StoreLocation.LocalMachine, StoreName.TrustedPeople, X509FindType.FindBySubjectName, "amazonaws.com");

            // The max item we can readd from the channel is default to 65535. This number is a tricky number to generalize, as it is data dependent. It's hard to know
            // what num will be large enough. We just need to make sure it won't limit us. 
            foreach (OperationDescription od in channelFactory.Endpoint.Contract.Operations)
            {
                // Find returns null for operations without a DataContractSerializer behaviour, so
                // only those that have one are changed.
                DataContractSerializerOperationBehavior dataContractBehavior = od.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;

                if (dataContractBehavior != null)
                {
                    // Int32.MaxValue (2,147,483,647) removes the item-count cap when deserializing
                    // replies.
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
        }
    }
}
