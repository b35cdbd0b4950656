/*
 * Registers a factory that wraps managed IConnector objects for the proxy layer. create() builds
 * an instance, and its constructor adds that instance to MapOfManagedWrapperCreators under
 * typeof(IConnector).
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using IConnector = global::Autodesk.Revit.CYVEVIA.IConnector;
    internal class IConnectorInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        private IConnectorInterfaceWrapperCreator()
        {
            MapOfManagedWrapperCreators.add(typeof(IConnector), this);
        }

        private static IConnectorInterfaceWrapperCreator s_managedWrapperCreator;

        public static void create()
        {
            // Each call builds and registers a new creator, which replaces the one held in this
            // field.
            s_managedWrapperCreator = new IConnectorInterfaceWrapperCreator();
        }

        public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            IConnector connectorToWrap = interfaceObject as IConnector;
            // Objects that are not IConnector, and null, produce null rather than a wrapper.
            if (null != connectorToWrap)
            {
                return new IConnectorManagedWrapper(connectorToWrap);
            }
            return null;
        }
    }
}
