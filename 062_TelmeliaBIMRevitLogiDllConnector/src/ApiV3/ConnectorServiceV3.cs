using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using Telmelia.BIM.Revit.LogiDll.Connector.Service;
using System;
using System.IO;

namespace Telmelia.BIM.Revit.LogiDll.Connector.ApiV3
{

    /// <summary>
    /// Connector service.
    /// </summary>
    /// <seealso cref="ConnectorService" />
    public sealed class ConnectorServiceV3 : ConnectorService
    {

        /// <summary>
        /// Initializes a new instance of the ConnectorServiceV3 class.
        /// </summary>
        /// <param name="apiPath">
        /// The path to the LogiKal Api.
        /// </param>
        /// <param name="targetFormHandle">
        /// The handle to the parent window
        /// </param>
        /// <param name="rethrowServiceResponseErrors">
        /// Is used to enable or disable rethrowing exceptions send by the 
        /// api through a service response message.
        /// </param>
        public ConnectorServiceV3(string apiPath, IntPtr targetFormHandle, bool rethrowServiceResponseErrors)
            : base(apiPath, targetFormHandle, rethrowServiceResponseErrors)
        {
        }

        /// <summary>
        /// Null means not connected. Every operation except ImportElevationXml checks this first
        /// and throws ApiNotConnectedException.
        /// </summary>
        private ApiWrapper _apiWrapper;


        /// <summary>
        /// Start and login to the LogiKal API.
        /// </summary>
        /// <param name="apiPath">The path to the LogiKal API directory.</param>
        /// <param name="targetFormHandle">The target form handle.</param>
        /// <returns>A <see cref="ConnectResponse"/></returns>
        protected override ConnectResponse ConnectApi(string apiPath, IntPtr targetFormHandle)
        {
            // A second connect reuses the existing wrapper and reports WasConnected as true, so
            // the caller can tell an existing session from a new one.
            var wasConnected = false;

            if (_apiWrapper != null)
                wasConnected = true;
            else
            {
                if (ApiWrapperFactory.TryCreate(apiPath, targetFormHandle, out var apiWrapper))
                    _apiWrapper = apiWrapper;
            }

            // A null response, not an exception, signals that the service could not be started or
            // logged into.
            if (_apiWrapper == null)
                return null;

            // Every feature is switched on after any successful connect, including a repeated one,
            // and switched off again only by DisconnectApi.
            GetConnectorServiceFeatureMap().SetAll(true);

            return new ConnectResponse { WasConnected = wasConnected };
        }

        /// <summary>
        /// Logoff and stop the LogiKal API.
        /// </summary>
        /// <returns>A <see cref="DisconnectResponse"/></returns>
        protected override DisconnectResponse DisconnectApi()
        {
            // Disconnecting when never connected is allowed; it returns WasConnected false and
            // leaves the feature map untouched.
            var wasConnected = false;

            if (_apiWrapper != null)
            {
                // Stop comes before Dispose, and the field is cleared afterwards so the next
                // ConnectApi builds a new wrapper.
                _apiWrapper.Stop();
                _apiWrapper.Dispose();
                _apiWrapper = null;

                wasConnected = true;

                GetConnectorServiceFeatureMap().SetAll(false);
            }

            return new DisconnectResponse { WasConnected = wasConnected };
        }

        /// <summary>
        /// Changes the number of <see cref="Abstraction.Data.ElevationInstanceData"/>.
        /// </summary>
        /// <param name="elevationGuid">The LogiKal elevation unique identifier.</param>
        /// <param name="elevationInstancesToAdd">The number of <see cref="Abstraction.Data.ElevationInstanceData"/> to add to the given LogiKal <see cref="Abstraction.Data.ElevationData" />.</param>
        /// <param name="elevationInstancesToDelete">The LogiKal <see cref="Abstraction.Data.ElevationInstanceData"/> unique identifiers to remove.</param>
        /// <returns>A <see cref="ElevationInstancesResponse"/> containing the actual LogiKal <see cref="Abstraction.Data.ElevationData"/>, the added and removed
        /// <see cref="Abstraction.Data.ElevationInstanceData"/></returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationInstancesResponse ChangeElevationInstances(Guid elevationGuid, int elevationInstancesToAdd,
            Guid[] elevationInstancesToDelete)
        {
            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.ChangeElevationInstances(elevationGuid, elevationInstancesToAdd,
                elevationInstancesToDelete, out var elevationData, out var addedInstances, out var deletedInstances);

            // On failure all three parts are null together, so a caller never sees added instances
            // without matching elevation data.
            return new ElevationInstancesResponse
                   {
                       ElevationData = !wasSuccessful ? null : elevationData,
                       AddedInstances = !wasSuccessful ? null : addedInstances,
                       DeletedInstances = !wasSuccessful ? null : deletedInstances,
                   };
        }

        /// <summary>
        /// Clones a LogiKal elevation to a target LogiKal project.
        /// </summary>
        /// <param name="elevationGuid">The LogiKal elevation unique identifier.</param>
        /// <param name="targetProjectGuid">The LogiKal target project unique identifier.</param>
        /// <param name="elevationInstancesToAdd">The number of <see cref="Abstraction.Data.ElevationInstanceData"/> to add to the 
        /// given LogiKal <see cref="Abstraction.Data.ElevationData" />.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the cloned LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse CloneElevation(Guid elevationGuid, Guid targetProjectGuid,
            int elevationInstancesToAdd)
        {
            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.CloneElevation(elevationGuid, targetProjectGuid, elevationInstancesToAdd,
                out var elevationData);

            // Single-elevation operations wrap their result in a one-element array, so a success
            // always yields exactly one entry and a failure yields null.
            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData },
                   };
        }

        /// <summary>
        /// Starts the element price list in LogiKal by creating a new temporary elevation,
        /// which contains a single <see cref="Abstraction.Data.ElevationInstanceData"/>.
        /// </summary>
        /// <param name="projectGuid">The LogiKal target project unique identifier.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the created LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse CreateElementPriceListElevation(Guid projectGuid)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.CreateElementPriceListElevation(projectGuid, out var elevationData);

            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData },
                   };

        }

        /// <summary>
        /// Create a new elevation in the given LogiKal project.
        /// </summary>
        /// <param name="projectGuid">The LogiKal target project unique identifier.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the created LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse CreateElevation(Guid projectGuid)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.CreateDefaultElevation(projectGuid, out var elevationData);

            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData },
                   };

        }

        /// <summary>
        /// Create a new project in the LogiKal API.
        /// </summary>
        /// <returns>A <see cref="ProjectResponse"/> containing the create LogiKal <see cref="Abstraction.Data.ProjectData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ProjectResponse CreateProject()
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            // Creating and selecting a project share one wrapper call; true here creates a new
            // project, while SelectProject passes false.
            var wasSuccessful = _apiWrapper.GetProject(true, out var projectData);

            return new ProjectResponse
                   {
                       ProjectData = !wasSuccessful ? null : projectData,
                   };

        }

        /// <summary>
        /// Deletes the given LogiKal elevation.
        /// </summary>
        /// <param name="elevationGuid">The LogiKal elevation unique identifier.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the deleted LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse DeleteElevation(Guid elevationGuid)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.DeleteElevation(elevationGuid, out var elevationData);

            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData },
                   };

        }

        /// <summary>
        /// Edits the given elevation in LogiKal.
        /// </summary>
        /// <param name="elevationGuid">The LogiKal elevation unique identifier.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the edited LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse EditElevation(Guid elevationGuid)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.EditElevation(elevationGuid, out var elevationData);

            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData },
                   };

        }

        /// <summary>
        /// Exports the given LogiKal elevations to LogiKal elevation files.
        /// </summary>
        /// <param name="elevationGuids">The LogiKal elevation unique identifier.</param>
        /// <returns>A <see cref="ElevationExportResponse"/> with the exported filenames.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        /// <exception cref="ArgumentNullException">Thrown when the given <c>elevationGuids</c> are <c>null</c></exception>
        protected override ElevationExportResponse ExportL2B(Guid[] elevationGuids)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();
            if (elevationGuids == null)
                throw new ArgumentNullException(nameof(elevationGuids));

            // The success value of the export is not checked; file names, messages and failures
            // are passed through as the wrapper reports them, so partial results reach the caller.
            _apiWrapper.ExportL2B(elevationGuids,
                out var filenames,
                out var messages,
                out var exportFailures);

            return new ElevationExportResponse
                   {
                       Filenames = filenames,
                       Messages = messages,
                       ElevationExportFailures = exportFailures
                   };

        }

        /// <summary>
        /// Gets the given LogiKal elevations.
        /// </summary>
        /// <param name="elevationGuids">The LogiKal elevation unique identifiers.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        protected override ElevationResponse GetElevation(Guid[] elevationGuids)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            // Each elevation is fetched on its own; ones that fail are silently dropped, so the
            // result may be shorter than the input and is empty rather than null when nothing is
            // found. The order of the found ones follows the input.
            var elevations = new System.Collections.Generic.List<Abstraction.Data.ElevationData>();

            // Unlike ExportL2B, a null array is not checked here and fails at the loop.
            foreach (var guid in elevationGuids)
            {
                if (_apiWrapper.GetElevation(guid, out var elevationData))
                    elevations.Add(elevationData);

            }

            return new ElevationResponse
                   {
                       ElevationData = elevations.ToArray()
                   };

        }

        /// <summary>
        /// Gets the given LogiKal project.
        /// </summary>
        /// <param name="projectGuid">The LogiKal project unique identifier.</param>
        /// <returns>A <see cref="ProjectResponse"/> containing the LogiKal <see cref="Abstraction.Data.ProjectData"/>.</returns>
        protected override ProjectResponse GetProject(Guid projectGuid)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.GetProject(projectGuid, out var projectData);

            return new ProjectResponse
                   {
                       ProjectData = !wasSuccessful ? null : projectData,
                   };

        }

        /// <summary>
        /// Imports the given LogiKal elevation file to the given LogiKal project.
        /// </summary>
        /// <param name="projectGuid">The LogiKal target project unique identifier.</param>
        /// <param name="fileContent">Content of the file.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the imported LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        /// <exception cref="ArgumentNullException">Thrown when the given file content is <c>null</c></exception>
        protected override ElevationResponse ImportB2L(Guid projectGuid, byte[] fileContent)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();
            if (fileContent == null)
                throw new ArgumentNullException(nameof(fileContent));

            // The caller's byte array is wrapped rather than copied, and the stream is disposed
            // only after the response has been built.
            using (var fileStream = new MemoryStream(fileContent))
            {
                // A new MemoryStream already starts at zero; the reset keeps the read starting at
                // the first byte should the stream setup change.
                fileStream.Position = 0;

                var wasSuccessful = _apiWrapper.ImportB2L(projectGuid,
                    fileStream,
                    out var elevationData,
                    out var messages);
                // Messages are returned whether or not the import succeeded, so a failed import
                // still carries the reasons the service gave.
                return new ElevationResponse
                       {
                           Messages = messages,
                           ElevationData = !wasSuccessful ? null : elevationData
                       };

            }

        }

        /// <summary>
        /// Imports the given LogiKal elevation file to the given LogiKal project.
        /// </summary>
        /// <param name="revitId">The designation of the LogiKal project.</param>
        /// <param name="fileContent">Content of the file.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the imported LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="NotImplementedException">Always thrown, this import is not supported by this API version.</exception>
        protected override ElevationResponse ImportElevationXml(int revitId, byte[] fileContent)
        {
            // Thrown before the connection check, so this fails the same way whether or not the
            // service is connected.
            throw new NotImplementedException("This method won't be implemented in 'LogiKal 12.0'.");
        }

        /// <summary>
        /// Restores the given deleted LogiKal elevation.
        /// </summary>
        /// <param name="elevationGuid">The LogiKal elevation unique identifier.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the restored LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse RestoreElevation(Guid elevationGuid)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.RestoreElevation(elevationGuid, out var elevationData);

            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData },
                   };

        }

        /// <summary>
        /// Lets the user select a LogiKal elevation in LogiKal.
        /// </summary>
        /// <returns>A <see cref="ElevationResponse"/>
        /// containing the selected LogiKal <see cref="Abstraction.Data.ElevationData"/>.
        /// </returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse SelectElevation()
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.SelectElevation(out var elevationData);

            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData }
                   };

        }

        /// <summary>
        /// Lets the user select a LogiKal elevation in the given LogiKal project.
        /// </summary>
        /// <param name="projectGuid">The LogiKal project unique identifier.</param>
        /// <returns>A <see cref="ElevationResponse"/>
        /// containing the selected LogiKal <see cref="Abstraction.Data.ElevationData"/>.
        /// </returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse SelectElevationByProject(Guid projectGuid)
        {
            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.SelectElevationByProject(projectGuid, out var elevationData);
            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData }
                   };

        }

        /// <summary>
        /// Lets the user select a LogiKal project in LogiKal.
        /// </summary>
        /// <returns>A <see cref="ProjectResponse"/> containing the selected LogiKal <see cref="Abstraction.Data.ProjectData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ProjectResponse SelectProject()
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            // False selects an existing project through the service instead of creating one, as
            // CreateProject does with true.
            var wasSuccessful = _apiWrapper.GetProject(false, out var projectData);

            return new ProjectResponse
                   {
                       ProjectData = !wasSuccessful ? null : projectData,
                   };

        }

        /// <summary>
        /// Switches a given LogiKal elevation in and out of alternative.
        /// </summary>
        /// <param name="elevationGuid">The LogiKal elevation unique identifier.</param>
        /// <param name="alternative"><c>true</c> to switch "in" and <c>false</c> to switch "out" of alternative.</param>
        /// <returns>A <see cref="ElevationResponse"/> containing the LogiKal <see cref="Abstraction.Data.ElevationData"/>.</returns>
        /// <exception cref="ApiNotConnectedException">Thrown when the LogiKal API is not started and logged in.</exception>
        protected override ElevationResponse SetElevationAlternative(Guid elevationGuid, bool alternative)
        {

            if (_apiWrapper == null)
                throw new ApiNotConnectedException();

            var wasSuccessful = _apiWrapper.SetElevationAlternative(elevationGuid, alternative, out var elevationData);

            return new ElevationResponse
                   {
                       ElevationData = !wasSuccessful ? null : new[] { elevationData }
                   };

        }

    }
}
