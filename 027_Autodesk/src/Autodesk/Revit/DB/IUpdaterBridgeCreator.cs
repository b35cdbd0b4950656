/*
 * Registers one bridge creator for IUpdater with MapOfBridgeCreators when create() runs, and keeps
 * that instance in a static field.
 */
namespace Autodesk.Revit.DB
{
    internal class IUpdaterBridgeCreator : InterfaceBridgeCreator
    {
        private static IUpdaterBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IUpdaterBridgeCreator();
        }

        private IUpdaterBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IUpdater), this);
        }
    }
}
