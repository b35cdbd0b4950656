/*
 * Registers a bridge creator for IExternalService in MapOfBridgeCreators: create builds it, the
 * private constructor adds it, and the static field keeps it referenced.
 */
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	internal class IExternalServiceBridgeCreator : InterfaceBridgeCreator
	{
		private static IExternalServiceBridgeCreator s_bridgeCreator;

		public static void create()
		{
			s_bridgeCreator = new IExternalServiceBridgeCreator();
		}

		private IExternalServiceBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(IExternalService), (IManagedBridgeCreator)this);
		}
	}
}
