/*
 * Concrete ExecuteServiceResponseArgument that adds nothing to its base; it differs from its
 * leaving counterpart only by type.
 */
namespace Telmelia.BIM.Revit.LogiDll.Connector.Service
{
    public sealed class EnteringExecuteServiceResponseArgument : ExecuteServiceResponseArgument
    {
        public EnteringExecuteServiceResponseArgument(string memberName, ConnectorService connectorService)
                : base(memberName, connectorService) {}
    }
}
