using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    /// <summary>
    /// Buffered net.tcp with certificate transport security.
    /// </summary>
    public class BasicSecuredTcpAction : BaseClientAction
    {
        private BasicSecuredTcpAction(String targetNode)
        {
            nodes.Add(NodeType.TargetNode, targetNode);
            ActionName = "BasicSecuredAction";
            Scheme = "net.tcp://";
            ClientBinding = TcpBufferBinding.Binding;
        }

        public override bool IsSecure()
        {
            return true;
        }

        public static IClientAction GetAction(String targetNode)
        {
            return new BasicSecuredTcpAction(targetNode);
        }

        public override void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory)
        {
            base.CustomizeChannelFactory(channelFactory);
            foreach (OperationDescription od in channelFactory.Endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior dataContractBehavior = od.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
        }
    }
}
