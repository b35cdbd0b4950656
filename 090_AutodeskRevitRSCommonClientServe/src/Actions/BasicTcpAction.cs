/*
 * Describes a client call to one target node over net.tcp with the buffered TCP binding. It does
 * not override endpoint address building, so that stays with the base class.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;

using Autodesk.Revit.RS.Common.ClientServer.Proxy;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions
{
	/// <summary>
	/// Actions which goes through SOAP, 
	/// always NetTcpBinding (no way to change it to "net.p2p" scheme).
	/// </summary>
	public class BasicTcpAction : BaseClientAction
	{
		private BasicTcpAction(string targetNode)
		{
			nodes.Add(NodeType.TargetNode, targetNode);
			ActionName = "BasicAction";
			Scheme = "net.tcp://";
			ClientBinding = Bindings.TcpBufferBinding.Binding;
		}

		public static IClientAction GetAction(string targetNode)
		{
			return new BasicTcpAction(targetNode);
		}

		public override void CustomizeChannelFactory<T>(ChannelFactory<T> channelFactory)
		{
			foreach (OperationDescription operation in channelFactory.Endpoint.Contract.Operations)
			{
				// Raising MaxItemsInObjectGraph to Int32.MaxValue keeps the serializer from
				// rejecting large object graphs, and operations that lack the behavior are left
				// unchanged.
				DataContractSerializerOperationBehavior dataContractBehavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
				if (dataContractBehavior != null)
				{
					dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
				}
			}
		}
	}
}
