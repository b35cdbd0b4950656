/*
 * Registers a bridge creator for IMultiServerService in MapOfBridgeCreators: create builds it, the
 * private constructor adds it, and the static field keeps it referenced.
 */
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	internal class IMultiServerServiceBridgeCreator : InterfaceBridgeCreator
	{
		private static IMultiServerServiceBridgeCreator s_bridgeCreator;

		public static void create()
		{
			s_bridgeCreator = new IMultiServerServiceBridgeCreator();
		}

		private IMultiServerServiceBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(IMultiServerService), (IManagedBridgeCreator)this);
		}
	}
}
