/*
 * Registers bridge creators for the two plumbing server interfaces, IPipePlumbingFixtureFlowServer
 * and IPipePressureDropServer, in MapOfBridgeCreators.
 */
namespace Autodesk.Revit.DB.Plumbing
{
    internal class IPipePlumbingFixtureFlowServerBridgeCreator : InterfaceBridgeCreator
    {
        private static IPipePlumbingFixtureFlowServerBridgeCreator s_bridgeCreator;

        /// <summary>
        /// Registration happens in the private constructor, so constructing the instance here is
        /// what adds it to the map; the static field keeps a reference to the latest instance.
        /// </summary>
        public static void create()
        {
            s_bridgeCreator = new IPipePlumbingFixtureFlowServerBridgeCreator();
        }

        private IPipePlumbingFixtureFlowServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IPipePlumbingFixtureFlowServer), this);
        }
    }

    internal class IPipePressureDropServerBridgeCreator : InterfaceBridgeCreator
    {
        private static IPipePressureDropServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IPipePressureDropServerBridgeCreator();
        }

        private IPipePressureDropServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IPipePressureDropServer), this);
        }
    }
}
