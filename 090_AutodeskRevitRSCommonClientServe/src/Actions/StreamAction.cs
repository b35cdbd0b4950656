using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    /// <summary>
    /// Action that targets a single node over net.tcp with the streamed binding and a raised
    /// serializer item limit.
    /// </summary>
    public class StreamAction : BaseClientAction
    {
        /// <summary>
        /// Constructor is private, method GetAction must be used to create instance.
        /// </summary>
        /// <param name="targetNode">The address where the request is targeted to, e.g. https://targethost.example or http://targethost.example./>.</param>
        private StreamAction(string targetNode)
        {
            // Any relative address is resolved by the base class, since GetEndpointAddress is not
            // overridden here.
            nodes.Add(NodeType.TargetNode, targetNode);
            ActionName = @"StreamAction";
            Scheme = "net.tcp://";

            //Set binding.
            ClientBinding = TcpStreamBinding.Binding;
        }

        /// <summary>
        /// Construct a new instance of the StreamAction class.
        /// </summary>
        /// <param name="targetNode">The address where the request is targeted to, e.g. https://targethost.example or http://targethost.example./>.</param>
        /// <returns>Instance of the StreamAction class.</returns>
        public static IClientAction GetAction(string targetNode)
        {
            return new StreamAction(targetNode);
        }

        /// <summary>
        /// Do any post-creation but pre-open customization of the channel factory.
        /// </summary>
        /// <typeparam name="T">Channel contract</typeparam>
        /// <param name="channelFactory">Channel factory instance</param>
        public override void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory)
        {
            // This must run before the channel factory opens, because operation behaviors are
            // fixed once the channel stack is built.
            DataContractSerializerOperationBehavior dataContractBehavior;
            foreach (OperationDescription op in channelFactory.Endpoint.Contract.Operations)
            {
                dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                // Find returns null when an operation uses another serializer; those operations
                // keep their defaults.
                if (dataContractBehavior != null)
                {
                    // Combined with the streamed binding, the only size checks left are the
                    // binding's message size limit and reader quotas.
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
        }
    }
}
