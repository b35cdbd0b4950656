using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    /// <summary>
    /// Represents a basic asynchronous and long running get request.
    /// </summary>
    public class BasicLongRunningTcpAction : BaseClientAction
    {
        /// <summary>
        /// Constructor is private, method GetAction must be used to create instance.
        /// </summary>
        /// <param name="targetNode">The address towards which the request will be targeted, e.g. https://targethost.example or http://targethost.example./>.</param>
        private BasicLongRunningTcpAction(string targetNode)
        {
            // Target is the only node; the binding is the long-running buffered profile instead of
            // the streamed one.
            nodes.Add(NodeType.TargetNode, targetNode);
            // The action name leaves out "Tcp" even though the class name includes it.
            ActionName = @"BasicLongRunningAction";
            Scheme = "net.tcp://";

            //Set binding.
            ClientBinding = TcpLongRunningBufferBinding.Binding;
        }

        /// <summary>
        /// Construct a new instance of the BasicLongRunningTcpAction class.
        /// </summary>
        /// <param name="targetNode">The address towards which the request will be targeted, e.g. https://targethost.example or http://targethost.example./>.</param>
        /// <returns>Instance of the BasicLongRunningTcpAction class.</returns>
        public static IClientAction GetAction(string targetNode)
        {
            // A new instance per call, so channel factory customizations apply to one request
            // setup only.
            return new BasicLongRunningTcpAction(targetNode);
        }

        /// <summary>
        /// Do any post-creation but pre-open customization of the channel factory.
        /// </summary>
        /// <typeparam name="T">Channel contract</typeparam>
        /// <param name="channelFactory">Channel factory instance</param>
        public override void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory)
        {
            // Raises the object graph limit on every operation of the contract before the factory
            // opens, so large result graphs deserialize.
            DataContractSerializerOperationBehavior dataContractBehavior;
            foreach (OperationDescription op in channelFactory.Endpoint.Contract.Operations)
            {
                dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                // Operations without a DataContractSerializer behavior, for example those using
                // XmlSerializer, are left unchanged.
                if (dataContractBehavior != null)
                {
                    // Int32.MaxValue removes the practical item count limit, so the reader quotas
                    // and message size remain the only bounds.
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
        }
    }
}
