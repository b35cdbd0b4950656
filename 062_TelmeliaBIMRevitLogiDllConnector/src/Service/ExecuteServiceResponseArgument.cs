/*
 * Abstract base for connector service arguments that also carry a member name. The name must not
 * be null, and the service is handed on to ConnectorServiceArgument.
 */
using System;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Service
{
    public abstract class ExecuteServiceResponseArgument : ConnectorServiceArgument
    {
        public string MemberName { get; }

        protected ExecuteServiceResponseArgument(string memberName, ConnectorService connectorService)
                : base(connectorService)
        {
            MemberName = memberName ?? throw new ArgumentNullException(nameof(memberName));
        }
    }
}
