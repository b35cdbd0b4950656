using System.ServiceModel;
using System.ServiceModel.Description;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    /// <summary>
    /// Action that sends directly to the target node over net.tcp with the streamed binding
    /// profile.
    /// </summary>
    public class ForwardAction : BaseClientAction
    {
        /// <summary>
        /// Constructor is private, method GetAction must be used to create instance.
        /// </summary>
        /// <param name="targetNode">The address where the request is targeted to, e.g. https://targethost.example or http://targethost.example./>.</param>
        private ForwardAction(string targetNode)
        {
            // Only the target node is registered, so lookups for a via node have nothing to find
            // here.
            nodes.Add(NodeType.TargetNode, targetNode);
            ActionName = @"ForwardAction";
            Scheme = "net.tcp://";

            //Set binding.
            ClientBinding = TcpStreamBinding.Binding;
        }

        /// <summary>
        /// Construct a new instance of the ForwardAction class.
        /// </summary>
        /// <param name="targetNode">The address where the request is targeted to, e.g. https://targethost.example or http://targethost.example./>.</param>
        /// <returns>Instance of the ForwardAction class.</returns>
        public static IClientAction GetAction(string targetNode)
        {
            return new ForwardAction(targetNode);
        }

        /// <summary>
        /// Gets the endpoint address for the client channel factory.
        /// </summary>
        /// <param name="relativeAddress">Relative path for the endpoint.</param>
        /// <returns>Endpoint address.</returns>
        public override EndpointAddress GetEndpointAddress(string relativeAddress)
        {
            // The relative address is ignored and the endpoint is exactly the target node address,
            // so the target must already hold the full path.
            return new EndpointAddress(this.GetNode(NodeType.TargetNode));
        }

        /// <summary>
        /// Do any post-creation but pre-open customization of the channel factory.
        /// </summary>
        /// <typeparam name="T">Channel contract</typeparam>
        /// <param name="channelFactory">Channel factory instance</param>
        public override void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory)
        {
            // With MustUnderstandBehavior(false), headers marked mustUnderstand that the client
            // does not process are tolerated instead of faulting the call.
            channelFactory.Endpoint.Behaviors.Add(new MustUnderstandBehavior(false));
        }
    }
}
