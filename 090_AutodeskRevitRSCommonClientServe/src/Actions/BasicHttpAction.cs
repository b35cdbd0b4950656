/*
 * Describes a client call that reaches one target node over plain HTTP with the basic HTTP
 * binding. It builds its endpoint address from the scheme, the node and a relative path, and it
 * lifts each operation's serializer limit on object-graph size.
 */
using System;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
using System.ServiceModel;
using System.ServiceModel.Description;

using Autodesk.Revit.RS.Common.ClientServer.Proxy;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
	/// <summary>
	/// Actions which goes through HTTP 
	/// (no way to change it to "net.p2p" scheme).
	/// </summary>
	public class BasicHttpAction : BaseClientAction
	{
		private BasicHttpAction(string targetNode)
		{
			nodes.Add(NodeType.TargetNode, targetNode);
			ActionName = "BasicHttpAction";
			Scheme = "http://";
			ClientBinding = Bindings.HttpBasicBinding.Binding;
		}

		public static IClientAction GetAction(string targetNode)
		{
			return new BasicHttpAction(targetNode);
		}

		override public EndpointAddress GetEndpointAddress(string relativeAddress)
		{
			string node = GetNode(NodeType.TargetNode);

			if (SharedUtils.isPrimaryIPv6Address(node))
				return new EndpointAddress(Scheme + "[" + node + "]" + relativeAddress);
			else
				return new EndpointAddress(Scheme + node + relativeAddress);
		}

		public override void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory)
		{
			foreach (OperationDescription operation in channelFactory.Endpoint.Contract.Operations)
			{
				// Operations without a data contract serializer behavior are skipped, and the rest
				// accept up to Int32.MaxValue objects in one message graph.
				DataContractSerializerOperationBehavior dataContractBehavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
				if (dataContractBehavior != null)
				{
					dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
				}
			}
		}
	}
}
