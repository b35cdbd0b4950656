/*
 * Registers a bridge creator for IExternalData in MapOfBridgeCreators: create builds it, the
 * private constructor adds it, and the static field keeps it referenced.
 */
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	internal class IExternalDataBridgeCreator : InterfaceBridgeCreator
	{
		private static IExternalDataBridgeCreator s_bridgeCreator;

		public static void create()
		{
			s_bridgeCreator = new IExternalDataBridgeCreator();
		}

		private IExternalDataBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(IExternalData), (IManagedBridgeCreator)this);
		}
	}
}
