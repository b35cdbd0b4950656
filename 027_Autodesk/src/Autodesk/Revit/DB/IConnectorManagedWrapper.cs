/*
 * Holds a managed IConnector so it can travel as an IConnectorBase and be recovered unchanged
 * through getManagedInterface.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using IConnector = global::Autodesk.Revit.CYVEVIA.IConnector;
    internal class IConnectorManagedWrapper : IConnectorBase
    {
        private IConnector m_managedInstance;

        internal IConnectorManagedWrapper(IConnector managedInstance)
        {
            m_managedInstance = managedInstance;
        }

        internal IConnector getManagedInterface()
        {
            return m_managedInstance;
        }
    }
}
