using System;
using System.ServiceModel;

using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts
{
    /// <summary>
    /// Describes the Api V2 service
    /// </summary>
    [ServiceContract]
    public interface IConnectorServiceApiFunctions
    {
        /// <summary>
        /// Create a new project
        /// </summary>
        /// <returns><see cref="ProjectResponse"/></returns>
        [OperationContract]
        ProjectResponse CreateProject();

        /// <summary>
        /// Select a project
        /// </summary>
        /// <returns><see cref="ProjectResponse"/></returns>
        [OperationContract]
        ProjectResponse SelectProject();

        /// <summary>
        /// Select a project by id
        /// </summary>
        /// <param name="projectGuid">Id of the project to select</param>
        /// <returns><see cref="ProjectResponse"/></returns>
        [OperationContract]
        ProjectResponse GetProject(System.Guid projectGuid);

        /// <summary>
        /// Import a *.b2l file
        /// </summary>
        /// <param name="projectGuid">ID of the targeted LogiKal project</param>
        /// <param name="fileContent">Content of the file to import encoded as base64 string</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse ImportB2L(System.Guid projectGuid, byte[] fileContent);

        /// <summary>
        /// Export LogiKal elevation objects as *.b2l file
        /// </summary>
        /// <param name="elevationGuids">IDs of the elevation to export</param>
        /// <returns></returns>
        [OperationContract]
        ElevationExportResponse ExportL2B(System.Guid[] elevationGuids);

        /// <summary>
        /// Create a new elevation
        /// </summary>
        /// <param name="projectGuid">GUID of the associated LogiKal project</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse CreateElevation(System.Guid projectGuid);

        /// <summary>
        /// Create a new elevation for element price lists
        /// </summary>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse CreateElementPriceListElevation(System.Guid projectGuid);

        /// <summary>
        /// Select an elevation
        /// </summary>
        /// <param name="elevationGuids">IDs of the elevations to select</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse GetElevation(Guid[] elevationGuids);

        /// <summary>
        /// Edit an elevation in LogiKal
        /// </summary>
        /// <param name="elevationGuid">GUID of the elevation to edit</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse EditElevation(Guid elevationGuid);

        /// <summary>
        /// Clone an elevation
        /// </summary>
        /// <param name="elevationGuid">GUID of the elevation to clone</param>
        /// <param name="targetProjectGuid">GUID of the project to paste the clone</param>
        /// <param name="elevationInstancesToAdd">Number of additional element instances to add to the resulting elevation <see cref="ElevationData.ElevationInstanceData"/></param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse CloneElevation(Guid elevationGuid, Guid targetProjectGuid, int elevationInstancesToAdd);

        /// <summary>
        /// Selects an elevation by its project
        /// </summary>
        /// <param name="projectGuid">GUID of the project to select elevations for</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse SelectElevationByProject(Guid projectGuid);

        /// <summary>
        /// Marks an elevation as deleted
        /// </summary>
        /// <param name="elevationGuid">GUID of the elevation to delete</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse DeleteElevation(Guid elevationGuid);

        /// <summary>
        /// Restore an elevation from the LogiKal recycler bin
        /// </summary>
        /// <param name="elevationGuid">GUID of the elevation to restore</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse RestoreElevation(Guid elevationGuid);

        /// <summary>
        /// Sets the revit alternative parameter of the Elevation
        /// </summary>
        /// <param name="elevationGuid">GUID of the elevation to edit</param>
        /// <param name="alternative">Flag indicating that the elevation is an alternative in revit</param>
        /// <returns><see cref="ElevationResponse"/></returns>
        [OperationContract]
        ElevationResponse SetElevationAlternative(Guid elevationGuid, bool alternative);

        /// <summary>
        /// Changes the element instances of one elevation
        /// </summary>
        /// <param name="elevationGuid">GUID of the elevation to change instances of</param>
        /// <param name="elevationInstancesToAdd">Number of instances to add or negative number to remove the amount</param>
        /// <param name="elevationInstancesToDelete">Element instances to delete</param>
        /// <returns><see cref="ElevationInstancesResponse"/></returns>
        [OperationContract]
        ElevationInstancesResponse ChangeElevationInstances(Guid elevationGuid, int elevationInstancesToAdd, Guid[] elevationInstancesToDelete);
    }
}
