/*
 * Registers a bridge creator for ISingleServerService in MapOfBridgeCreators: create builds it,
 * the private constructor adds it, and the static field keeps it referenced.
 */
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	internal class ISingleServerServiceBridgeCreator : InterfaceBridgeCreator
	{
		private static ISingleServerServiceBridgeCreator s_bridgeCreator;

		public static void create()
		{
			s_bridgeCreator = new ISingleServerServiceBridgeCreator();
		}

		private ISingleServerServiceBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(ISingleServerService), (IManagedBridgeCreator)this);
		}
	}
}
