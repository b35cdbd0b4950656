/*
 * Registers a bridge creator for IExternalResourceServer in MapOfBridgeCreators, once per call to
 * create.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit.DB.ExternalService;

    internal class IExternalResourceServerBridgeCreator : InterfaceBridgeCreator
    {
        // Fields
        private static IExternalResourceServerBridgeCreator s_bridgeCreator;

        // Methods
        public static void create()
        {
            // The constructor does the registration, so creating the object is enough; the static
            // field holds the latest instance.
            s_bridgeCreator = new IExternalResourceServerBridgeCreator();
        }

        private IExternalResourceServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IExternalResourceServer), this);
        }
    }
}
