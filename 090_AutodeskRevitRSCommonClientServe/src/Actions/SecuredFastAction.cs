/*
 * Secured net.tcp action for one target node on the shared fast TCP binding; because it sets
 * IsSecure to true and keeps the base factory and address logic, the base class adds a DNS
 * identity to the endpoint and certificate settings to the channel factory.
 */
using System;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    public class SecuredFastAction : BaseClientAction
    {
        private SecuredFastAction(String targetNode)
        {
            nodes.Add(NodeType.TargetNode, targetNode);
            ActionName = "FastAction";
            Scheme = "net.tcp://";
            ClientBinding = TcpFastBinding.Binding;
        }

        public override bool IsSecure()
        {
            return true;
        }

        public static IClientAction GetAction(String targetNode)
        {
            return new SecuredFastAction(targetNode);
        }
    }
}
