using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    /// <summary>
    /// Action that targets a single node over net.tcp using the fast binding profile, with no
    /// factory customization.
    /// </summary>
    public class FastAction : BaseClientAction
    {
        /// <summary>
        /// Constructor is private, method GetAction must be used to create instance.
        /// </summary>
        /// <param name="targetNode">The address where the request is targeted to, e.g. https://targethost.example or http://targethost.example./>.</param>
        private FastAction(string targetNode)
        {
            // Only the target key is set; the base class handles all address building.
            nodes.Add(NodeType.TargetNode, targetNode);
            ActionName = @"FastAction";
            Scheme = "net.tcp://";

            //Set binding.
            ClientBinding = TcpFastBinding.Binding;
        }

        /// <summary>
        /// Construct a new instance of the FastAction class.
        /// </summary>
        /// <param name="targetNode">The address where the request is targeted to, e.g. https://targethost.example or http://targethost.example./>.</param>
        /// <returns>Instance of the FastAction class.</returns>
        public static IClientAction GetAction(string targetNode)
        {
            // Callers always get a new instance through this factory method, because the
            // constructor is private.
            return new FastAction(targetNode);
        }
    }
}
