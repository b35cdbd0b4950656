/*
 * Raised when a service call ends in a FaultException; it keeps the original fault so callers can
 * inspect it.
 */
using System;
using System.ServiceModel;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Bridge;

[Serializable]
public sealed class ServiceOperationException : Exception
{
    public ServiceOperationException(string message, FaultException faultException) : base(message)
    {
        FaultException = faultException;
    }
    
    public FaultException FaultException { get; }
}
