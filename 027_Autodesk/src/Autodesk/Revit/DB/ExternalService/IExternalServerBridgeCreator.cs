/*
 * Registers a bridge creator for the IExternalServer interface in MapOfBridgeCreators when create
 * is called.
 */
namespace Autodesk.Revit.DB.ExternalService
{
    internal class IExternalServerBridgeCreator : InterfaceBridgeCreator
    {
        // Fields
        private static IExternalServerBridgeCreator s_bridgeCreator;

        // Methods
        public static void create()
        {
            // Each call makes a new instance that registers itself, and the static field keeps a
            // reference to the latest one.
            s_bridgeCreator = new IExternalServerBridgeCreator();
        }

        private IExternalServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IExternalServer), this);
        }
    }
}
