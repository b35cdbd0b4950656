using System.ServiceModel;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts
{
    /// <summary>
    /// The connector service contract: the base functions, the API functions and the obsolete API
    /// functions behind one endpoint.
    /// </summary>
    [ServiceContract]
    public interface IConnectorService :
        IConnectorServiceBaseFunctions,
        IConnectorServiceApiFunctions,
        IConnectorServiceObsoleteApiFunctions
    {
    }
}
