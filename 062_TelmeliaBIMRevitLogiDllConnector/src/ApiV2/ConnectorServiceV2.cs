/*
 * Implements the connector service operations against the version 2 API through one ApiWrapper
 * held by the instance. ConnectApi creates the wrapper once and updates the shared feature map
 * from the program version the API reports. DisconnectApi disposes the wrapper and marks every
 * feature unsupported. Every other operation first requires a live wrapper, throwing
 * ApiNotConnectedException otherwise. It then forwards its arguments to the wrapper and maps the
 * wrapper's success flag to the response, using null data for a failed call.
 */
using System;
using System.IO;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using Telmelia.BIM.Revit.LogiDll.Connector.Service;
using Version = System.Version;

namespace Telmelia.BIM.Revit.LogiDll.Connector.ApiV2
{
    public sealed class ConnectorServiceV2 : ConnectorService
    {
        public ConnectorServiceV2(string apiPath, IntPtr targetFormHandle, bool rethrowServiceResponseErrors) : base(apiPath, targetFormHandle, rethrowServiceResponseErrors)
        {
        }

        /// <summary>
        /// Null means not connected. ConnectApi sets it, DisconnectApi clears it, and every other
        /// operation checks it first.
        /// </summary>
        private ApiWrapper _apiWrapper;

        /// <summary>
        /// Returns null when no wrapper can be created (invalid path, path or handle rejected by
        /// the API, or failed login), leaving the service unconnected. Repeated calls reuse the
        /// existing wrapper but still reapply the feature flags.
        /// </summary>
        protected override ConnectResponse ConnectApi(string apiPath, IntPtr targetFormHandle)
        {
            // init api wrapper
            bool alreadyConnected;
            if (_apiWrapper != null)
            {
                // A second connect is not an error; it is reported through WasConnected = true.
                alreadyConnected = true;
            }
            else
            {
                if (ApiWrapperFactory.TryCreate(apiPath, targetFormHandle, out var apiWrapper))
                {
                    _apiWrapper = apiWrapper;
                    alreadyConnected = false;
                }
                else
                {
                    // No response object and no feature change on failure, so the feature map
                    // keeps whatever it held before.
                    return null;
                }
            }

            // set feature support by api version
            {
                // The flags depend on the program version the API reports, so they are recomputed
                // on every connect.
                var apiVersion = _apiWrapper.GetProgramVersion();
                var featureMap = GetConnectorServiceFeatureMap();

                // all features are supported by default
                featureMap.SetAll(true);

                // api version feature checks
                featureMap.SetIsSupported(nameof(IConnectorServiceApiFunctions.SelectElevationByProject), apiVersion >= new Version(11, 4, 34, 3));
                featureMap.SetIsSupported(nameof(IConnectorServiceApiFunctions.ImportB2L), apiVersion >= new Version(11, 4, 33, 31));
                featureMap.SetIsSupported(nameof(IConnectorServiceApiFunctions.CloneElevation), apiVersion >= new Version(11, 4, 30, 27));
            }

            // return response
            return new ConnectResponse {WasConnected = alreadyConnected};
        }

        /// <summary>
        /// WasConnected reports whether a connection existed and was closed. Disconnecting twice is
        /// harmless and returns false the second time.
        /// </summary>
        protected override DisconnectResponse DisconnectApi()
        {
            // dispose if connected
            bool alreadyDisconnected;
            if (_apiWrapper != null)
            {
                _apiWrapper.Dispose();
                // Clearing the field makes later operations throw ApiNotConnectedException and
                // lets ConnectApi create a fresh wrapper.
                _apiWrapper = null;
                alreadyDisconnected = true;
            }
            else
            {
                alreadyDisconnected = false;
            }

            // make all feature supports false if connection was made
            if (alreadyDisconnected)
            {
                // This runs only after a real disconnect; if nothing was connected, the feature
                // map is left untouched.
                GetConnectorServiceFeatureMap().SetAll(false);
            }

            // return response
            return new DisconnectResponse {WasConnected = alreadyDisconnected};
        }

        /// <summary>
        /// Uses the same wrapper GetProject as SelectProject; the true flag is what tells creation
        /// apart from selection.
        /// </summary>
        protected override ProjectResponse CreateProject()
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                // In every operation the connection check comes before any argument check, so a
                // disconnected service reports that first.
                throw new ApiNotConnectedException();
            }

            // create new project
            var wasCreated = _apiWrapper.GetProject(true, out var projectData);

            // return response
            return new ProjectResponse {ProjectData = wasCreated == false ? null : projectData};
        }

        protected override ProjectResponse SelectProject()
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // select existing project
            var projectWasSelected = _apiWrapper.GetProject(false, out var projectData);

            // return response
            return new ProjectResponse {ProjectData = projectWasSelected == false ? null : projectData};
        }

        /// <summary>
        /// Looks the project up by identifier through a different GetProject overload; when the
        /// wrapper reports no match, ProjectData is null.
        /// </summary>
        protected override ProjectResponse GetProject(Guid projectGuid)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // get project by guid
            var wasFound = _apiWrapper.GetProject(projectGuid, out var projectData);

            // return response
            return new ProjectResponse {ProjectData = wasFound == false ? null : projectData};
        }

        /// <summary>
        /// The bytes are wrapped in a MemoryStream over the same array, which is disposed once the
        /// wrapper returns. Messages are returned whether or not the import succeeded, so a caller
        /// can read why ElevationData is null.
        /// </summary>
        protected override ElevationResponse ImportB2L(Guid projectGuid, byte[] fileContent)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // guard
            if (fileContent == null)
            {
                throw new ArgumentNullException(nameof(fileContent));
            }

            // create stream
            using (var fileStream = new MemoryStream(fileContent))
            {
                // set stream to its start
                fileStream.Position = 0;

                // import b2l
                var importWasSuccessful = _apiWrapper.ImportB2L(projectGuid, fileStream, out var elevations, out var messages);

                // return response
                return new ElevationResponse
                {
                    Messages = messages,
                    ElevationData = importWasSuccessful == false ? null : elevations
                };
            }
        }

        /// <summary>
        /// The wrapper's own result is not read here. Filenames, messages and failure records are
        /// passed through exactly as the wrapper sets them, so a caller judges the outcome only
        /// from these three arrays.
        /// </summary>
        protected override ElevationExportResponse ExportL2B(Guid[] elevationGuids)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // guard
            if (elevationGuids == null)
            {
                throw new ArgumentNullException(nameof(elevationGuids));
            }

            // export l2b
            _apiWrapper.ExportL2B(elevationGuids, out var filenames, out var messages, out var elevationExportFailures);

            // return response
            return new ElevationExportResponse
            {
                Filenames = filenames,
                Messages = messages,
                ElevationExportFailures = elevationExportFailures
            };
        }

        /// <summary>
        /// A single created elevation is wrapped in an array of one, which lets every elevation
        /// operation share ElevationResponse.
        /// </summary>
        protected override ElevationResponse CreateElevation(Guid projectGuid)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // create default elevation
            var wasCreated = _apiWrapper.CreateDefaultElevation(projectGuid, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasCreated == false ? null : new[] {elevationData}};
        }

        protected override ElevationResponse CreateElementPriceListElevation(Guid projectGuid)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // create element price list elevation
            var wasCreated = _apiWrapper.CreateElementPriceListElevation(projectGuid, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasCreated == false ? null : new[] { elevationData } };
        }

        /// <summary>
        /// Here a miss is not a failure: identifiers the wrapper cannot resolve are skipped. The
        /// array can therefore be shorter than the input, and it is empty rather than null when
        /// none is found. For three identifiers of which one is unknown, two elevations come back.
        /// </summary>
        protected override ElevationResponse GetElevation(Guid[] elevationGuids)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // get elevation by guid
            var elevationDataList = new System.Collections.Generic.List<ElevationData>();
            foreach (var elevationGuid in elevationGuids)
            {
                if (_apiWrapper.GetElevation(elevationGuid, out var elevationData))
                {
                    elevationDataList.Add(elevationData);
                }
            }

            // return response
            return new ElevationResponse {ElevationData = elevationDataList.ToArray()};
        }

        protected override ElevationResponse EditElevation(Guid elevationGuid)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // edit elevation
            var wasEdited = _apiWrapper.EditElevation(elevationGuid, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasEdited == false ? null : new[] {elevationData}};
        }

        /// <summary>
        /// This method does not read the CloneElevation flag set in ConnectApi; it forwards the
        /// call whatever the flag says. elevationInstancesToAdd is passed on unchecked.
        /// </summary>
        protected override ElevationResponse CloneElevation(Guid elevationGuid, Guid targetProjectGuid, int elevationInstancesToAdd)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // clone elevation
            var wasCloned = _apiWrapper.CloneElevation(elevationGuid, targetProjectGuid, elevationInstancesToAdd, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasCloned == false ? null : new[] {elevationData}};
        }

        protected override ElevationResponse SelectElevationByProject(Guid projectGuid)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // select elevation
            var wasSelected = _apiWrapper.SelectElevationByProject(projectGuid, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasSelected == false ? null : new[] {elevationData}};
        }

        /// <summary>
        /// On success the response carries the elevation data the wrapper reports for the deleted
        /// elevation.
        /// </summary>
        protected override ElevationResponse DeleteElevation(Guid elevationGuid)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // delete elevation
            var wasDeleted = _apiWrapper.DeleteElevation(elevationGuid, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasDeleted == false ? null : new[] {elevationData}};
        }

        /// <summary>
        /// Counterpart of DeleteElevation, with the same null-on-failure mapping.
        /// </summary>
        protected override ElevationResponse RestoreElevation(Guid elevationGuid)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // restore elevation
            var wasRestored = _apiWrapper.RestoreElevation(elevationGuid, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasRestored == false ? null : new[] {elevationData}};
        }

        protected override ElevationResponse SetElevationAlternative(Guid elevationGuid, bool alternative)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // set elevation alternative
            var wasSet = _apiWrapper.SetElevationAlternative(elevationGuid, alternative, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasSet == false ? null : new[] {elevationData}};
        }

        /// <summary>
        /// Each of the three fields is set to null separately on failure, so a caller sees no
        /// partial data even if the wrapper filled some out values before reporting failure.
        /// </summary>
        protected override ElevationInstancesResponse ChangeElevationInstances(Guid elevationGuid, int elevationInstancesToAdd, Guid[] elevationInstancesToDelete)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // change elevation instances
            bool wasChanged = _apiWrapper.ChangeElevationInstances(elevationGuid, elevationInstancesToAdd, elevationInstancesToDelete, out var elevationData, out var addedInstances, out var deletedInstances);

            // return response
            return new ElevationInstancesResponse
            {
                ElevationData = wasChanged == false ? null : elevationData,
                AddedInstances = wasChanged == false ? null : addedInstances,
                DeletedInstances = wasChanged == false ? null : deletedInstances
            };
        }

        /// <summary>
        /// revitId is forwarded as given and only the file content is checked for null. The bytes
        /// go to the wrapper directly, not through a stream as in ImportB2L.
        /// </summary>
        protected override ElevationResponse ImportElevationXml(int revitId, byte[] fileContent)
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // guard
            if (fileContent == null)
            {
                throw new ArgumentNullException(nameof(fileContent));
            }

            // import xml
            bool wasImported = _apiWrapper.ImportElevationXml(revitId, fileContent, out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasImported == false ? null : new[] {elevationData}};
        }

        /// <summary>
        /// Takes no identifiers; the elevation the wrapper selects comes back as an array of one,
        /// or null when the wrapper reports failure.
        /// </summary>
        protected override ElevationResponse SelectElevation()
        {
            // throw exception if not connected
            if (_apiWrapper == null)
            {
                throw new ApiNotConnectedException();
            }

            // select elevation
            bool wasSelected = _apiWrapper.SelectElevation(out var elevationData);

            // return response
            return new ElevationResponse {ElevationData = wasSelected == false ? null : new[] {elevationData}};
        }
    }
}
