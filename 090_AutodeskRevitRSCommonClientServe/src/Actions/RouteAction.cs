using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    /// <summary>
    /// Action that posts to a router node and names a separate target node, both kept in the nodes
    /// map under their own keys, sent over net.tcp with the streamed binding profile.
    /// </summary>
    public class RouteAction : BaseClientAction
    {
        /// <summary>
        /// Constructor is protected, method GetAction must be used to create instance.
        /// </summary>
        /// <param name="routerNode">The address of the first node to which the request will be posted, e.g. https://routerhost.example or http://routerhost.example./>.</param>
        /// <param name="targetNode">The address towards which the request will be routed, e.g. https://targethost.example or http://targethost.example./>.</param>
        protected RouteAction(string routerNode, string targetNode)
        {
            // nodes.Add throws on a duplicate key, so each node type can be set only once per
            // instance.
            nodes.Add(NodeType.ViaNode, routerNode);
            nodes.Add(NodeType.TargetNode, targetNode);
            ActionName = @"RouteAction";
            // The scheme is net.tcp even though the documented examples show http or https
            // addresses.
            Scheme = @"net.tcp://";

            //Set binding.
            ClientBinding = TcpStreamBinding.Binding;
        }

        /// <summary>
        /// Construct a new instance of the RouteAction class.
        /// </summary>
        /// <param name="routerNode">The address of the first node to which the request will be posted, e.g. https://routerhost.example or http://routerhost.example./>.</param>
        /// <param name="targetNode">The address towards which the request will be routed, e.g. https://targethost.example or http://targethost.example./>.</param>
        /// <returns>Instance of the RouteAction class.</returns>
        public static IClientAction GetAction(string routerNode, string targetNode)
        {
            // Each call builds a new instance, so node maps are never shared between actions.
            return new RouteAction(routerNode, targetNode);
        }
    }
}
