using System;
using System.ServiceModel;

using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts
{
    /// <summary>
    /// Describes the obsolete service interface elements
    /// </summary>
    [ServiceContract]
    [Obsolete("Remove after 'LogiKal 13.0' transition")]
    public interface IConnectorServiceObsoleteApiFunctions
    {
        /// <summary>
        /// Imports an elevation for an element instance identified by its revit id
        /// </summary>
        /// <param name="revitId">Revit id</param>
        /// <param name="fileContent">File content to import</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        [Obsolete("Remove after 'LogiKal 13.0' transition")]
        ElevationResponse ImportElevationXml(int revitId, byte[] fileContent);
        
        /// <summary>
        /// Selects an elevation
        /// </summary>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        [Obsolete("Remove after 'LogiKal 13.0' transition")]
        ElevationResponse SelectElevation();
    }
}
