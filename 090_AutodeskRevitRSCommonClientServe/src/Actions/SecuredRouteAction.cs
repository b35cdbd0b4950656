/*
 * Routed action that is the same as RouteAction for the given router and target nodes, except that
 * IsSecure returns true; the constructor is private, so instances come only from GetAction.
 */
using System;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Bindings;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
    public class SecuredRouteAction : RouteAction
    {
        private SecuredRouteAction(String routerNode, String targetNode) : base(routerNode, targetNode)
        {}

        public override bool IsSecure()
        {
            return true;
        }

        public static IClientAction GetAction(String routerNode, String targetNode)
        {
            return new SecuredRouteAction(routerNode, targetNode);
        }
    }
}
