/*
 * Concrete ExecuteServiceResponseArgument that adds nothing to its base; it differs from its
 * entering counterpart only by type.
 */
namespace Telmelia.BIM.Revit.LogiDll.Connector.Service
{
    public sealed class LeavingExecuteServiceResponseArgument : ExecuteServiceResponseArgument
    {
        public LeavingExecuteServiceResponseArgument(string memberName, ConnectorService connectorService)
                : base(memberName, connectorService) {}
    }
}
