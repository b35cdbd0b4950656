using System.ServiceModel;

using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts
{
    /// <summary>
    /// Describes the Api base service
    /// </summary>
    [ServiceContract]
    public interface IConnectorServiceBaseFunctions
    {
        /// <summary>
        /// Pings the service
        /// </summary>
        /// <returns><see cref="PingResponse"/></returns>
        [OperationContract]
        PingResponse Ping();

        /// <summary>
        /// Checks for compatibility
        /// </summary>
        /// <returns><see cref="ConnectResponse"/></returns>
        [OperationContract]
        ConnectResponse ConnectApi();

        /// <summary>
        /// Asks whether the service supports the named feature; the answer is a FeatureSupport
        /// value, where Unknown (zero) is also the default when the member is absent.
        /// </summary>
        [OperationContract]
        FeatureRequestResponse FeatureSupported(string featureName);

        /// <summary>
        /// Notifies the api about the client leaving 
        /// </summary>
        /// <returns><see cref="DisconnectResponse"/></returns>
        [OperationContract]
        DisconnectResponse DisconnectApi();
    }
}
