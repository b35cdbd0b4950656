using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Telmelia.BIM.Revit.Core.Pathes;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Revit.LogiDll.Connector.Extensions;
using Telmelia.BIM.Shared.Logging;
using Telmelia.Framework.Translation;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Ui;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.BIM.Revit.LogiDll.Connector.ApiV3
{
    /// <summary>
    /// API-Wrapper for API v3
    /// </summary>
    public sealed class ApiWrapper : IDisposable
    {
        /// <summary>
        /// Default Elevation.
        /// </summary>
        private const int ToEDefaultElevation = 1;

        /// <summary>
        /// ElementPriceListElevation.
        /// </summary>
        private const int ToEElementPriceListElevation = 15;

        /// <summary>
        /// Error-Code, ElevationIsAlreadyBeingEditedBySelf.
        /// </summary>
        private const int ErrorElevationIsAlreadyBeingEditedBySelf = 400592;

        /// <summary>
        /// Error-Code, ElevationIsAlreadyBeingEditedByUser.
        /// </summary>
        private const int ErrorElevationIsAlreadyBeingEditedByUser = 400593;

        /// <summary>
        /// LogIn/Out session.
        /// </summary>
        private ILoginScopeUi _loginScope;

        /// <summary>
        /// Proxy to connect login service.
        /// </summary>
        private IServiceProxyUi _serviceProxy;

        /// <summary>
        /// The form that is wrapped and is used for modal forms.
        /// </summary>
        private readonly IntPtr _targetFormHandle;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiWrapper"/> class.
        /// </summary>
        /// <param name="loginScope">The login scope.</param>
        /// <param name="serviceProxy">The service proxy.</param>
        /// <param name="targetFormHandle">Handle to modal form.</param>
        public ApiWrapper(ILoginScopeUi loginScope, IServiceProxyUi serviceProxy, IntPtr targetFormHandle)
        {
            _loginScope = loginScope ?? throw new ArgumentNullException(nameof(loginScope));
            _serviceProxy = serviceProxy ?? throw new ArgumentNullException(nameof(serviceProxy));
            _targetFormHandle = targetFormHandle;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            _serviceProxy?.Dispose();
            _serviceProxy = null;
            _loginScope = null;
        }

        /// <summary>
        ///     Stop working with API.
        /// </summary>
        public void Stop()
        {
            // Closing the connection
            _loginScope?.Logout();
            _serviceProxy?.Stop();
        }

        /// <summary>
        ///     Changes the number of instances.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation.</param>
        /// <param name="elevationInstancesToAdd">The number of instances to add.</param>
        /// <param name="elevationInstancesToDelete">The guid of the instances to delete.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <param name="addedElevationInstanceGuids">The guid of the instances to add.</param>
        /// <param name="removedElevationInstanceGuids">The guid of the instances that was deleted.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool ChangeElevationInstances(
            Guid elevationGuid,
            int elevationInstancesToAdd,
            Guid[] elevationInstancesToDelete,
            out ElevationData elevationData,
            out Guid[] addedElevationInstanceGuids,
            out Guid[] removedElevationInstanceGuids)
        {
            if (elevationInstancesToAdd < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(elevationInstancesToAdd), elevationInstancesToAdd, null);
            }

            if (elevationInstancesToDelete == null)
            {
                throw new ArgumentNullException(nameof(elevationInstancesToDelete));
            }

            Guid[] currentAddedElevationInstanceGuids = null;
            Guid[] currentRemovedElevationInstanceGuids = null;
            ElevationData currentElevationData = null;
            if (ForwardProjectAndElevationByGuid(
                    _loginScope,
                    elevationGuid,
                    (project, elevation) =>
                    {
                        var elevationInfo = elevation.Info;
                        // The remaining count is the current amount minus the net removal and must
                        // stay at least 1. Example: amount 3, deleting 4 and adding 1 gives 3 - (4
                        // - 1) = 0, so the change is refused before anything is created or
                        // deleted.
                        if (elevationInfo.Amount - (elevationInstancesToDelete.Length - elevationInstancesToAdd) < 1)
                        {
                            LoggerSingleton.Instance.AddMessage($"There is not enough elevationInstances for elevation guid {elevationGuid:B}.");
                            return false;
                        }

                        // ToArray forces the creation now; each element of the range calls
                        // CreateChild once, so adding 2 creates two new instances and returns
                        // their guids in creation order.
                        currentAddedElevationInstanceGuids = Enumerable.Range(0, elevationInstancesToAdd)
                            .Select(_ => elevation.CreateChild().CoreInfo.Guid)
                            .ToArray();
                        // GetRemovedElevationGuids is a lazy iterator that deletes while it is
                        // enumerated; ToArray here is what actually performs the deletions, and it
                        // must run before the elevation data is built so the instance list
                        // reflects them.
                        currentRemovedElevationInstanceGuids = GetRemovedElevationGuids(elevationInstancesToDelete, elevation).ToArray();
                        // The data is read after both adding and deleting, so the returned
                        // instance list and amount describe the final state. If this fails, the
                        // instances have already been changed even though the method reports
                        // false.
                        return TryCreateElevationData(project, elevationInfo, elevation, out currentElevationData);
                    }))
            {
                // The out values are copied from the locals only on success, because out
                // parameters cannot be assigned inside the lambda.
                addedElevationInstanceGuids = currentAddedElevationInstanceGuids;
                removedElevationInstanceGuids = currentRemovedElevationInstanceGuids;
                elevationData = currentElevationData;
                return true;
            }

            // This message is also logged when the lambda refused the change or data creation
            // failed, not only when the elevation is missing.
            LoggerSingleton.Instance.AddMessage($"Project doesn't have elevation for elevation guid {elevationGuid:B}.");
            elevationData = null;
            addedElevationInstanceGuids = null;
            removedElevationInstanceGuids = null;
            return false;
        }

        /// <summary>
        ///     Clones the elevation.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation.</param>
        /// <param name="targetProjectGuid">The guid of the project.</param>
        /// <param name="elevationInstancesToAdd">The number of instances to add.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool CloneElevation(Guid elevationGuid, Guid targetProjectGuid, int elevationInstancesToAdd, out ElevationData elevationData)
        {
            // Unlike ChangeElevationInstances, zero is rejected here, since the count is written
            // as the clone's amount and an elevation needs at least one instance.
            if (elevationInstancesToAdd <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(elevationInstancesToAdd), elevationInstancesToAdd, null);
            }

            elevationData = null;
            using ICoreObjectHierarchyResult<IProjectUi> originProjecthierarchyResult = TryGetProjectFromElevation(_loginScope, elevationGuid);
            var originProject = originProjecthierarchyResult?.CoreObject;
            if (originProject == null)
            {
                LoggerSingleton.Instance.AddMessage($"There is no assigned project for elevation guid {elevationGuid:B}.");
                return false;
            }

            var originProjectGuid = originProjecthierarchyResult.CoreObject.Info.Guid;
            // When the target is the origin project, the already resolved project is reused
            // instead of fetching it a second time by guid.
            if (originProjectGuid.Equals(targetProjectGuid))
            {
                // The same project object is passed as both origin and target.
                return CloneElevation(elevationGuid, originProject, originProject, elevationInstancesToAdd, out elevationData);
            }

            using ICoreObjectHierarchyResult<IProjectUi> targetProjecthierarchyResult = _loginScope.GetProjectByGuid(targetProjectGuid);
            var targetProject = targetProjecthierarchyResult?.CoreObject;
            if (targetProject == null)
            {
                LoggerSingleton.Instance.AddMessage($"There is no assigned project for project guid {targetProjectGuid:B}.");
                return false;
            }

            return CloneElevation(elevationGuid, originProject, targetProject, elevationInstancesToAdd, out elevationData);
        }

        /// <summary>
        ///     Creates the default elevation.
        /// </summary>
        /// <param name="projectGuid">The guid of the project.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool CreateDefaultElevation(Guid projectGuid, out ElevationData elevationData)
        {
            return CreateElevation(projectGuid, ToEDefaultElevation, out elevationData);
        }

        /// <summary>
        ///     Creates the ElementPriceList elevation.
        /// </summary>
        /// <param name="projectGuid">The guid of the project.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool CreateElementPriceListElevation(Guid projectGuid, out ElevationData elevationData)
        {
            return CreateElevation(projectGuid, ToEElementPriceListElevation, out elevationData);
        }

        /// <summary>
        ///     Deletes the elevation.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool DeleteElevation(Guid elevationGuid, out ElevationData elevationData)
        {
            return ModifyElevation(elevationGuid, true, out elevationData);
        }

        /// <summary>
        ///     Exports elevations as l2b.
        /// </summary>
        /// <param name="elevationGuids">The guids of the elevations to export.</param>
        /// <param name="elevationFileNames">The output file paths.</param>
        /// <param name="exportMessages">The error messages.</param>
        /// <param name="elevationExportFailures">The elevation export failures.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool ExportL2B(
            Guid[] elevationGuids,
            out string[] elevationFileNames,
            out string[] exportMessages,
            out ElevationExportFailureData[] elevationExportFailures)
        {
            if (elevationGuids == null)
            {
                throw new ArgumentNullException(nameof(elevationGuids));
            }

            elevationFileNames = null;
            exportMessages = null;
            elevationExportFailures = null;
            var currentExportMessages = new List<string>();
            var currentElevationFilenames = new List<string>();
            var currentElevationExportFailures = new List<ElevationExportFailureData>();
            // Duplicates are removed so one elevation is not exported twice or reported twice as a
            // failure.
            IEnumerable<Guid> distinctedElevationGuids = elevationGuids.Distinct();
            // Elevations whose project cannot be resolved are recorded as failures here and left
            // out of the grouping.
            var projectElevations = GetProjectElevations(distinctedElevationGuids, currentElevationExportFailures);
            // Nothing resolvable means nothing to export; failures collected so far are not
            // returned on this path because the out value is only filled further down.
            if (projectElevations.Count == 0)
            {
                return false;
            }

            // Each project gets its own export file, so several input projects produce several
            // file names.
            foreach (var kvp in projectElevations)
            {
                using ICoreObjectHierarchyResult<IProjectUi> hierarchyResult = _loginScope.GetProjectByGuid(kvp.Key);
                IProjectUi project = hierarchyResult.CoreObject;
                var elevations = GetElevations(kvp.Value, project, currentElevationExportFailures);
                // All elevations of this project were unfinished, locked or missing; the reasons
                // are already in the failure list.
                if (elevations.Count == 0)
                {
                    continue;
                }

                var exportMessage = ExportElevation(project, elevations, out var elevationFilename);
                // A refused export for one project does not stop the others; its messages are
                // collected and no file name is added for it.
                if (exportMessage.Count != 0)
                {
                    currentExportMessages.AddRange(exportMessage);
                    continue;
                }

                currentElevationFilenames.Add(elevationFilename);
            }

            // Message and failure outputs stay null when empty rather than being empty arrays.
            if (currentExportMessages.Count != 0)
            {
                exportMessages = currentExportMessages.ToArray();
            }

            if (currentElevationExportFailures.Count != 0)
            {
                elevationExportFailures = currentElevationExportFailures.ToArray();
            }

            // The result is true as soon as at least one project produced a file, even if other
            // elevations failed.
            if (currentElevationFilenames.Count == 0)
            {
                return false;
            }

            elevationFileNames = currentElevationFilenames.ToArray();
            return true;
        }

        /// <summary>
        ///     Gets the project.
        /// </summary>
        /// <param name="createProject">If true, a new project is created. Else project selection is shown.</param>
        /// <param name="projectData">The project data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool GetProject(bool createProject, out ProjectData projectData)
        {
            projectData = null;
            using ICoreObjectHierarchyResult<IProjectUi> selectedProjectResult = createProject
                ? _loginScope.CreateProject()
                : _loginScope.SelectProject();
            // Any code other than OK, including a cancelled dialog, returns false with null
            // project data.
            if (selectedProjectResult.OperationCode != OperationCode.OK)
            {
                return false;
            }

            return TryCreateProjectData(selectedProjectResult.CoreObject, out projectData);
        }

        /// <summary>
        ///     Gets the project.
        /// </summary>
        /// <param name="projectGuid">The project guid.</param>
        /// <param name="projectData">The project data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool GetProject(Guid projectGuid, out ProjectData projectData)
        {
            using ICoreObjectHierarchyResult<IProjectUi> hierarchyResult = _loginScope.GetProjectByGuid(projectGuid);
            // A project that is not found gives a null core object, which TryCreateProjectData
            // turns into false.
            return TryCreateProjectData(hierarchyResult.CoreObject, out projectData);
        }

        /// <summary>
        ///     Imports the l2b-file.
        /// </summary>
        /// <param name="projectGuid">The project guid.</param>
        /// <param name="fileStream">The filestream of the l2b-file.</param>
        /// <param name="elevationDataArray">The elevation data.</param>
        /// <param name="importMessages">The error messages.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool ImportB2L(Guid projectGuid, Stream fileStream, out ElevationData[] elevationDataArray, out string[] importMessages)
        {
            if (fileStream == null)
            {
                throw new ArgumentNullException(nameof(fileStream));
            }

            elevationDataArray = null;
            importMessages = null;
            using ICoreObjectHierarchyResult<IProjectUi> projectHierarchyResult = _loginScope.GetProjectByGuid(projectGuid);
            var project = projectHierarchyResult.CoreObject;
            // The project center is the project's parent; it is the object that performs imports.
            var projectCenter = project?.Parent;
            // A missing project and a project without a parent both end here.
            if (projectCenter == null)
            {
                LoggerSingleton.Instance.AddMessage($"Can't cast {project?.GetType()} to {typeof(IProjectCenterUi)}.");
                return false;
            }

            using IOperationInfo operationInfo = projectCenter.CanImportChild(fileStream);
            // Every restriction counts as a failure, and its reasons are handed back to the caller
            // as the import messages.
            var errorMessages = operationInfo.Restrictions.Select(restriction => restriction.Reason).ToArray();
            if (errorMessages.Length != 0)
            {
                importMessages = errorMessages.ToArray();
                return false;
            }

            // CanImportChild has already read from the stream, so it is rewound before the real
            // import reads it again from the start.
            fileStream.Position = 0;
            // The project guid is passed so the import goes into the given project.
            var arguments = new Dictionary<string, object> { ["PROJECTCENTER_CREATE_CHILD_PROJECT_GUID"] = projectGuid };
            using ICoreInfoResult<IBaseProjectInfo> baseInfoResult = projectCenter.ImportChild(fileStream, arguments);
            if (baseInfoResult.OperationCode != OperationCode.OK)
            {
                return false;
            }

            // Only this result type exposes the list of imported elevations.
            if (!(baseInfoResult is IImportProjectResult importProjectResult))
            {
                LoggerSingleton.Instance.AddMessage($"Can't cast {baseInfoResult.GetType()} to {typeof(IImportProjectResult)}.");
                return false;
            }

            // Imported elevations that cannot be turned into data are skipped, so the array can be
            // shorter than the number imported.
            elevationDataArray = GetElevationData(importProjectResult.ImportedElevations.ToList(), project).ToArray();
            // An import that brought in no usable elevation is reported as failure although it
            // already ran.
            return elevationDataArray.Length != 0;
        }

        /// <summary>
        ///     Restores the elevation.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool RestoreElevation(Guid elevationGuid, out ElevationData elevationData)
        {
            return ModifyElevation(elevationGuid, false, out elevationData);
        }

        /// <summary>
        ///     Selects the elevation. Needs an open project.
        /// </summary>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool SelectElevation(out ElevationData elevationData)
        {
            elevationData = null;
            using var hierarchyResult = _loginScope.SelectElevation();
            // Any code other than OK, including a cancelled dialog, returns false.
            if (hierarchyResult.OperationCode != OperationCode.OK)
            {
                return false;
            }

            var elevation = hierarchyResult.CoreObject;
            var elevationInfo = elevation.Info;
            var elevationGuid = elevationInfo.Guid;
            using ICoreObjectHierarchyResult<IProjectUi> projectHierarchyResult = TryGetProjectFromElevation(_loginScope, elevationGuid);
            IProjectUi project = projectHierarchyResult?.CoreObject;
            if (project == null)
            {
                LoggerSingleton.Instance.AddMessage($"There is no assigned project for elevation guid {elevationGuid:B}.");
                return false;
            }

            return TryCreateElevationData(project, elevationInfo, elevation, out elevationData);
        }

        /// <summary>
        ///     Selects the elevation by project guid.
        /// </summary>
        /// <param name="projectGuid">The project guid.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool SelectElevationByProject(Guid projectGuid, out ElevationData elevationData)
        {
            elevationData = null;
            using var hierarchyResult = _loginScope.GetProjectByGuid(projectGuid);
            var project = hierarchyResult.CoreObject;
            if (project == null)
            {
                LoggerSingleton.Instance.AddMessage($"There is no assigned project for project guid {projectGuid:B}.");
                return false;
            }

            // This opens the elevation picker limited to the given project.
            using var elevationResult = project.SelectElevation();
            if (elevationResult.OperationCode != OperationCode.OK)
            {
                return false;
            }

            var elevationInfo = elevationResult.CoreObject.Info;
            return TryCreateElevationData(project, elevationInfo, elevationResult.CoreObject, out elevationData);
        }

        /// <summary>
        ///     Sets the alternative flag of the elevation.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation.</param>
        /// <param name="alternative">The value that sets the alternative flag.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool SetElevationAlternative(Guid elevationGuid, bool alternative, out ElevationData elevationData)
        {
            elevationData = null;
            ElevationData currentElevationData = null;
            var result = ForwardProjectAndElevationByGuid(_loginScope, elevationGuid, (project, elevation
                ) =>
            {
                // The flag is written through the generic edit, and the data is built from the
                // refreshed info returned after the edit.
                return EditElevationByKey(
                    elevation,
                    "ELEVATION_ALTERNATIVE",
                    alternative,
                    editedElevationInfo =>
                    {
                        return TryCreateElevationData(project, editedElevationInfo, elevation, out currentElevationData);
                    });
            });
            // Assigned on every path, so on failure this is whatever the callback set, normally
            // null.
            elevationData = currentElevationData;
            return result;
        }

        /// <summary>
        ///     Gets the elevation data.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool GetElevation(Guid elevationGuid, out ElevationData elevationData)
        {
            elevationData = null;
            ElevationData currentElevationData = null;
            if (!ForwardProjectAndElevationByGuid(_loginScope, elevationGuid, (project, elevation
                    ) =>
                {
                    // Plain read of the current state, without editing or showing anything.
                    var editElevationInfo = elevation.Info;
                    return TryCreateElevationData(project, editElevationInfo, elevation, out currentElevationData);
                }))
            {
                LoggerSingleton.Instance.AddMessage($"Project doesn't have elevation {elevationGuid}.");
                return false;
            }

            elevationData = currentElevationData;
            return true;
        }

        /// <summary>
        ///     Edits the elevation.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        public bool EditElevation(Guid elevationGuid, out ElevationData elevationData)
        {
            elevationData = null;
            ElevationData currentElevationData = null;
            if (!ForwardProjectAndElevationByGuid(_loginScope, elevationGuid, (project, elevation
                    ) =>
                {
                    var editElevationInfo = elevation.Info;
                    // Only the UI variant can be shown as a modal dialog.
                    if (elevation is IElevationUi elevationUi)
                    {
                        // Data is built from the info read before the dialog closed, so changes
                        // made in the dialog may not appear in it.
                        return ShowElevationUiModal(elevationUi, _targetFormHandle) &&
                               TryCreateElevationData(project, editElevationInfo, elevation, out currentElevationData);
                    }

                    LoggerSingleton.Instance.AddMessage($"Can't cast {elevation.GetType()} to {typeof(IElevationUi)}.");
                    return false;
                }))
            {
                LoggerSingleton.Instance.AddMessage($"Project doesn't have elevation {elevationGuid}.");
                return false;
            }

            elevationData = currentElevationData;
            return true;
        }

        /// <summary>
        ///     Creates an elevation within a project.
        /// </summary>
        /// <param name="projectGuid">The guid of the project.</param>
        /// <param name="typeOfElevation">The type of elevation to create.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        private bool CreateElevation(Guid projectGuid, int typeOfElevation, out ElevationData elevationData)
        {
            elevationData = null;
            ElevationData currentElevationData = null;
            using ICoreObjectHierarchyResult<IProjectUi> projectHierarchyResult = _loginScope.GetProjectByGuid(projectGuid);
            var project = projectHierarchyResult.CoreObject;
            // Creation nests the steps: a new elevation in the first phase, then its UI object,
            // then setting its element type, then the modal editor.
            var result = ForwardElevationInfo(project, elevationInfo =>
            {
                return ForwardProjectAndElevation(project, elevationInfo, (projectUi, elevation) =>
                {
                    // The element type is set before the editor opens, so the user already sees
                    // the requested type.
                    return EditElevationByKey(elevation, "ELEVATION_ELEMENTTYPE", typeOfElevation, editedElevationInfo =>
                    {
                        if (elevation is IElevationUi elevationUi)
                        {
                            // If the user leaves the dialog without OK, the created elevation
                            // still exists but no data is returned.
                            return ShowElevationUiModal(elevationUi, _targetFormHandle) &&
                                   TryCreateElevationData(project, editedElevationInfo, elevation, out currentElevationData);
                        }

                        LoggerSingleton.Instance.AddMessage($"Can't cast {elevation.GetType()} to {typeof(IElevationUi)}.");
                        return false;
                    });
                });
            });
            elevationData = currentElevationData;
            return result;
        }

        /// <summary>
        ///     Gets the project elevations.
        /// </summary>
        /// <param name="guids">The given elevation guids.</param>
        /// <param name="elevationExportFailuresResult">Reference for elevationExportFailures.</param>
        /// <returns>The elevation guids grouped by the guid of their project.</returns>
        private IReadOnlyDictionary<Guid, List<Guid>> GetProjectElevations(IEnumerable<Guid> guids, ICollection<ElevationExportFailureData> elevationExportFailuresResult)
        {
            var result = new Dictionary<Guid, List<Guid>>();
            foreach (var elevationGuid in guids)
            {
                using ICoreObjectHierarchyResult<IProjectUi> hierarchyResult = TryGetProjectFromElevation(_loginScope, elevationGuid);
                var currentProject = hierarchyResult?.CoreObject;
                if (currentProject == null)
                {
                    elevationExportFailuresResult.Add(new ElevationExportFailureData
                    {
                        ElevationGuid = elevationGuid, Message = GlobalTranslation.Instance.Tx("Die Position konnte nicht gefunden werden.", 1000, 379)
                    });
                    continue;
                }

                var currentProjectGuid = currentProject.Info.Guid;
                // Elevations are grouped per project because one export call is made per project.
                if (!result.ContainsKey(currentProjectGuid))
                {
                    result[currentProjectGuid] = new List<Guid>();
                }

                result[currentProjectGuid].Add(elevationGuid);
            }

            return result;
        }

        /// <summary>
        ///     Modify the elevation.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation.</param>
        /// <param name="deleteElevation">Whether to delete or to restore the elevation.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        private bool ModifyElevation(Guid elevationGuid, bool deleteElevation, out ElevationData elevationData)
        {
            elevationData = null;
            ElevationData currentElevationData = null;
            if (!ForwardProjectAndElevationByGuid(_loginScope, elevationGuid, (project, elevation
                    ) =>
                {
                    var parent = elevation.Parent;
                    if (deleteElevation)
                    {
                        // The delete and restore calls return nothing that is checked here;
                        // success is read from the refreshed state afterwards.
                        parent.DeleteChild(elevation.Info);
                    }
                    else
                    {
                        parent.RestoreChild(elevation.Info);
                    }

                    // Refresh is needed so that IsDeleted reflects the recycle bin state after the
                    // change.
                    using var refreshResult = elevation.Refresh();
                    return TryCreateElevationData(project, refreshResult.CoreInfo, elevation, out currentElevationData);
                }))
            {
                LoggerSingleton.Instance.AddMessage($"Project doesn't have elevation {elevationGuid}.");
                return false;
            }

            elevationData = currentElevationData;
            return true;
        }

        /// <summary>
        ///     Gets the elevation data from the elevation info.
        /// </summary>
        /// <param name="importedElevationInfos">The imported elevation infos.</param>
        /// <param name="project">The project.</param>
        /// <returns>The elevation data.</returns>
        private static IEnumerable<ElevationData> GetElevationData(
            IReadOnlyList<IElevationInfo> importedElevationInfos,
            IProjectUi project)
        {
            foreach (var elevationInfo in importedElevationInfos)
            {
                ElevationData currentElevationData = null;
                // The combined condition also skips the case where the callback reported success
                // but set no data.
                if (!ForwardProjectAndElevation(project, elevationInfo, (projectUi, elevation
                        ) => { return TryCreateElevationData(project, elevationInfo, elevation, out currentElevationData); }) ||
                    currentElevationData == null)
                {
                    continue;
                }

                yield return currentElevationData;
            }
        }

        /// <summary>
        ///     Gets the ProjectData from the project.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="projectData">The project data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        private static bool TryCreateProjectData(IProjectUi project, out ProjectData projectData)
        {
            projectData = null;
            var projectInfo = project?.Info;
            if (projectInfo == null)
            {
                return false;
            }

            projectData = new ProjectData
            {
                ProjectGuid = projectInfo.Guid, ProjectName = projectInfo.Name, PersonInCharge = projectInfo.PersonInCharge
            };
            return true;
        }

        /// <summary>
        ///     Gets the ElevationData from the elevation info.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="elevationInfo">The given elevation info.</param>
        /// <param name="elevation">The elevation.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        private static bool TryCreateElevationData(
            IProjectUi project,
            IElevationInfo elevationInfo,
            IElevation elevation,
            out ElevationData elevationData)
        {
            elevationData = null;
            // Only standard elevations can be mapped; the other kinds are logged and rejected.
            if (!elevationInfo.IsStandardElevation())
            {
                LoggerSingleton.Instance.AddMessage($"This is not standard elevation {elevationInfo.Guid}.");
                return false;
            }

            var standardElevation = elevationInfo.AsStandardElevation();
            // The u-value comes as text; it is parsed invariantly so a decimal point works on any
            // system culture. Text that does not parse leaves the value at 0.
            double.TryParse(standardElevation.UValue, NumberStyles.Any, CultureInfo.InvariantCulture, out var uValue);
            if (!TryCreateProjectData(project, out var projectData))
            {
                // project is not null here when project data creation fails only if Info was null;
                // with a null project this line would throw.
                LoggerSingleton.Instance.AddMessage($"Can't create project data {project.Id}.");
                return false;
            }

            var subElevationData = GetElevationInstanceData(elevation);
            elevationData = new ElevationData
            {
                ProjectData = projectData,
                ElevationGuid = standardElevation.Guid,
                VersionGuid = standardElevation.VersionGuid,
                Number = standardElevation.Name,
                Height = standardElevation.Height,
                Width = standardElevation.Width,
                UValue = uValue,
                System = standardElevation.SystemDescription,
                AutomaticDescription = standardElevation.AutomaticDescription,
                ModelDescription = standardElevation.ModelDescription,
                ShortDescription = standardElevation.UserDescription,
                IsAlternative = standardElevation.IsAlternative,
                IsFinished = IsFinished(elevationInfo),
                IsLocked = IsLocked(elevation),
                IsDeleted = standardElevation.IsInRecycleBin,
                PreviewImage = IsFinished(elevationInfo) ? CreateImageData(elevation) : null,
                ElevationInstanceData = subElevationData
            };
            return true;
        }

        /// <summary>
        /// Determines whether the given elevation is locked.
        /// </summary>
        /// <param name="elevation">The elevation.</param>
        /// <returns>Whether the given elevation is locked.</returns>
        private static bool IsLocked(INotifyingDisposable elevation)
        {
            if (!(elevation is IElevationUi elevationUi))
            {
                LoggerSingleton.Instance.AddMessage($"Can't cast {elevation.GetType()} to {typeof(IElevationUi)}.");
                return false;
            }

            // An elevation counts as locked only if showing it is blocked by one of the two
            // "already being edited" codes, whether by this user or another; other restrictions do
            // not count.
            return elevationUi.CanShow().Restrictions.Any(restriction
                => restriction.Code == ErrorElevationIsAlreadyBeingEditedBySelf || restriction.Code == ErrorElevationIsAlreadyBeingEditedByUser);
        }

        /// <summary>
        ///     Determines whether the elevation is finished by state comparison.
        /// </summary>
        /// <param name="elevationInfo">The elevation info.</param>
        /// <returns>Whether the elevation is finished.</returns>
        private static bool IsFinished(IElevationInfo elevationInfo)
        {
            // State id 1 is taken as finished; every other state is unfinished.
            return elevationInfo.State.Id == 1;
        }

        /// <summary>
        ///     Clones the given elevation to the given project.
        /// </summary>
        /// <param name="elevationGuid">The guid of the elevation to clone.</param>
        /// <param name="originProject">The origin project.</param>
        /// <param name="targetProject">The target project.</param>
        /// <param name="elevationInstancesToAdd">The number of instances to add.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        private static bool CloneElevation(
            Guid elevationGuid,
            IProjectUi originProject,
            IProjectUi targetProject,
            int elevationInstancesToAdd,
            out ElevationData elevationData)
        {
            elevationData = null;
            ElevationData currentElevationData = null;
            if (!ForwardElevationInfoByGuid(originProject, elevationGuid, elevationInfo =>
                {
                    // The clone is made through the target project's phase matching the one that
                    // holds the origin elevation.
                    using (ICoreObjectResult<IPhaseUi> phaseResult = targetProject.GetChild(elevationInfo.ParentInfo))
                    {
                        IPhaseUi currentPhase = phaseResult.CoreObject;
                        // When that phase cannot be fetched, a new phase is created in the target
                        // project and used instead.
                        if (currentPhase != null)
                        {
                            return CloneElevationFromPhase(targetProject, currentPhase, elevationInfo, elevationInstancesToAdd,
                                out currentElevationData);
                        }

                        using ICoreInfoResult<IPhaseInfo> createdPhase = targetProject.CreateChild();
                        using ICoreObjectResult<IPhaseUi> addedPhaseResult = targetProject.GetChild(createdPhase.CoreInfo);
                        return CloneElevationFromPhase(targetProject, addedPhaseResult.CoreObject, elevationInfo, elevationInstancesToAdd,
                            out currentElevationData);
                    }
                }))
            {
                LoggerSingleton.Instance.AddMessage($"Project doesn't have elevation {elevationGuid}.");
                return false;
            }

            elevationData = currentElevationData;
            return true;
        }

        /// <summary>
        ///     Clones the given elevation to the given project and phase.
        /// </summary>
        /// <param name="targetProject">The target project.</param>
        /// <param name="phaseUi">The target phase.</param>
        /// <param name="elevationInfo">The origin elevation info.</param>
        /// <param name="elevationInstancesToAdd">The number of instances to add.</param>
        /// <param name="elevationData">The elevation data.</param>
        /// <returns>Whether the operation successfully has been executed.</returns>
        private static bool CloneElevationFromPhase(
            IProjectUi targetProject,
            IPhaseUi phaseUi,
            IElevationInfo elevationInfo,
            int elevationInstancesToAdd,
            out ElevationData elevationData)
        {
            elevationData = null;
            ElevationData currentElevationData = null;
            using (IOperationInfo canCopyFromReuslt = phaseUi.CanCopyFrom(elevationInfo))
            {
                // Copying is refused if any restriction is reported, even when CanExecute is true.
                if (canCopyFromReuslt.Restrictions.Count != 0 || !canCopyFromReuslt.CanExecute)
                {
                    LoggerSingleton.Instance.AddMessage($"Can't copy from phase {phaseUi.Id}.");
                    return false;
                }
            }

            // This argument asks the phase to show its copy dialog to the user.
            var arguments = new Dictionary<string, object> { ["PHASE_SHOW_COPY_DIALOG"] = true };
            using (ICoreInfoResult<IElevationInfo> copyResult = phaseUi.CopyFrom(elevationInfo, arguments))
            {
                var editElevationInfo = copyResult.CoreInfo;
                // The phase is refreshed first so the new copy is found among its children.
                using (phaseUi.Refresh())
                {
                    using ICoreObjectResult<IElevationUi> elevationUiResult = phaseUi.GetChild(editElevationInfo);
                    var elevation = elevationUiResult.CoreObject;
                    var result =
                        EditElevationByKey(elevation, "ELEVATION_AMOUNT", elevationInstancesToAdd,
                            editElevationInfo1 => { return TryCreateElevationData(targetProject, editElevationInfo1, elevation, out currentElevationData); });
                    elevationData = currentElevationData;
                    return result;
                }
            }
        }

        /// <summary>
        ///     Creates the preview image.
        /// </summary>
        /// <param name="elevation">The elevation.</param>
        /// <returns>The image data.</returns>
        private static ImageData CreateImageData(IElevation elevation)
        {
            // A 200 by 200 png front view with dimensions and description, which matches the
            // ImageType set below.
            var thumbnailArguments = new Dictionary<string, object>
            {
                ["FORMAT"] = "png",
                ["VIEW"] = View.FrontView,
                ["WIDTH"] = 200,
                ["HEIGHT"] = 200,
                ["SHOW_DIMENSIONS"] = true,
                ["SHOW_DESCRIPTION"] = true,
            };
            // The thumbnail stream is disposed after being read into bytes.
            using var stream = elevation.GetThumbnail(thumbnailArguments).Stream;
            return new ImageData { ImageType = ImageType.Png, ImageContent = stream.ToByteArray() };
        }

        /// <summary>
        ///     Forwards the elevation info of the specified elevation guid.
        /// </summary>
        /// <param name="project">The given project.</param>
        /// <param name="elevationGuid">The given elevation guid.</param>
        /// <param name="callback">
        ///     The callback.
        ///     <br />
        ///     <see cref="IElevationInfo" /> The given elevation info.
        /// </param>
        /// <returns>Result of action.</returns>
        private static bool ForwardElevationInfoByGuid(IProjectUi project, Guid elevationGuid, Func<IElevationInfo, bool> callback)
        {
            using var phaseListResult = project?.GetChildren();
            // All elevations are searched across every phase of the project; the first with a
            // matching guid wins.
            IEnumerable<IElevationInfo> elevationInfos
                = phaseListResult?.CoreObjectResults.SelectMany(phase => phase.CoreObject.ChildrenInfos);
            IElevationInfo info = elevationInfos?.FirstOrDefault(info => info.Guid == elevationGuid);
            // A missing elevation returns false without running the callback.
            return info != null && callback(info);
        }

        /// <summary>
        ///     Forwards the project and elevation.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="elevationInfo">The elevation info.</param>
        /// <param name="callback">
        ///     The callback.
        ///     <br />
        ///     <see cref="IProjectUi" /> The given project.
        ///     <br />
        ///     <see cref="IElevation" /> The given elevation.
        /// </param>
        /// <returns>Result of action.</returns>
        private static bool ForwardProjectAndElevation(IProjectUi project, IElevationInfo elevationInfo, Func<IProjectUi, IElevation, bool> callback)
        {
            var phaseInfo = elevationInfo.ParentInfo;
            // The elevation object is reached through its parent phase, which is fetched from the
            // project first.
            using (ICoreObjectResult<IPhaseUi> phaseUiResult = project.GetChild(phaseInfo))
            {
                using ICoreObjectResult<IElevationUi> elevationResult = phaseUiResult.CoreObject.GetChild(elevationInfo);
                var elevation = elevationResult.CoreObject;
                if (elevation != null)
                {
                    // The callback runs while the phase and elevation results are still open;
                    // objects must not be kept past it.
                    return callback(project, elevation);
                }
            }

            LoggerSingleton.Instance.AddMessage($"Can't get elevation from project.");
            return false;
        }

        /// <summary>
        ///     Forwards the project and elevation by GUID.
        /// </summary>
        /// <param name="loginScope">The login scope.</param>
        /// <param name="elevationGuid">The elevation guid.</param>
        /// <param name="callback">
        ///     The callback.
        ///     <br />
        ///     <see cref="IProjectUi" /> The given project.
        ///     <br />
        ///     <see cref="IElevation" /> The given elevation.
        /// </param>
        /// <returns>Result of action.</returns>
        private static bool ForwardProjectAndElevationByGuid(ILoginScopeUi loginScope, Guid elevationGuid, Func<IProjectUi, IElevation, bool> callback)
        {
            using ICoreObjectHierarchyResult<IProjectUi> hierarchyResult = TryGetProjectFromElevation(loginScope, elevationGuid);
            var project = hierarchyResult?.CoreObject;
            if (project == null)
            {
                LoggerSingleton.Instance.AddMessage($"There is no assigned project for elevation guid {elevationGuid:B}.");
                return false;
            }

            // Chains the three lookups: project by elevation guid, elevation info in that project,
            // then the live elevation object.
            return ForwardElevationInfoByGuid(project, elevationGuid, elevationInfo => { return ForwardProjectAndElevation(project, elevationInfo, callback); });
        }

        /// <summary>
        ///     Tries to get project from elevation.
        /// </summary>
        /// <param name="loginScope">The login scope.</param>
        /// <param name="elevationGuid">The elevation guid.</param>
        /// <returns>The project parent if exists else null.</returns>
        private static ICoreObjectHierarchyResult<IProjectUi> TryGetProjectFromElevation(ILoginScopeUi loginScope, Guid elevationGuid)
        {
            using IOperationInfo operationResult = loginScope.CanGetProjectFromElevation(elevationGuid);
            // The project is requested only when the scope reports it can be done, so the caller
            // sees null rather than a failing result. The caller must dispose the returned result.
            return operationResult is { CanExecute: true } ? loginScope.GetProjectFromElevation(elevationGuid) : null;
        }

        /// <summary>
        ///     Edits the elevation by the given key value pair.
        /// </summary>
        /// <param name="elevation">The elevation.</param>
        /// <param name="key">The key to edit.</param>
        /// <param name="value">The value to set.</param>
        /// <param name="callback">
        ///     The callback.
        ///     <br />
        ///     <see cref="IElevationInfo" /> The elevation info.
        /// </param>
        /// <returns>Result of the action.</returns>
        private static bool EditElevationByKey(IElevation elevation, string key, object value, Func<IElevationInfo, bool> callback)
        {
            using (IOperationInfo operationInfo = elevation.CanEdit(key, value))
            {
                // A refused edit leaves the elevation unchanged and skips the callback.
                if (!operationInfo.CanExecute)
                {
                    LoggerSingleton.Instance.AddMessage($"Can't edit elevation {elevation.Id} with {key} - {value}.");
                    return false;
                }

                // The edit result is disposed only after the refresh and callback, so the callback
                // sees the edited state.
                using (elevation.Edit(key, value))
                {
                    using var refreshResult = elevation.Refresh();
                    return callback(refreshResult.CoreInfo);
                }
            }
        }

        /// <summary>
        ///     Shows the elevation UI modal.
        /// </summary>
        /// <param name="elevationUi">The elevation ui.</param>
        /// <param name="targetFormHandle">The modal form pointer.</param>
        /// <returns>Result of the action.</returns>
        private static bool ShowElevationUiModal(IElevationUi elevationUi, IntPtr targetFormHandle)
        {
            using (IOperationInfo operationInfo = elevationUi.CanShow())
            {
                // Any blocking restriction, including the elevation being edited elsewhere,
                // prevents the dialog.
                if (!operationInfo.CanExecute)
                {
                    LoggerSingleton.Instance.AddMessage($"Elevation {elevationUi.Id} is Locked.");
                    return false;
                }

                // The handle makes the dialog modal to the host form; the returned scope resets it
                // on dispose.
                using (elevationUi.SetApplicationHandle(targetFormHandle))
                {
                    using IBeginShowSynchronizedOperationResult resultShow = elevationUi.BeginShow();
                    if (resultShow == null || resultShow.OperationCode != OperationCode.OK)
                    {
                        return false;
                    }

                    // EndShow finishes the shown dialog; true means the dialog was shown and
                    // closed, not that anything was changed.
                    elevationUi.EndShow(resultShow.SynchronizedOperation);
                    return true;
                }
            }
        }

        /// <summary>
        ///     Forwards the new elevation info of the project.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="elevationInfoCallBack">
        ///     The callback.
        ///     <br />
        ///     <see cref="IElevationInfo" /> The new elevation info.
        /// </param>
        /// <returns>Result of the action.</returns>
        private static bool ForwardElevationInfo(IProject project, Func<IElevationInfo, bool> elevationInfoCallBack)
        {
            using ICoreObjectListResult<IPhase> phaseResult = project?.GetChildren();
            using ICoreObjectResult<IPhase> objectResult = phaseResult?.CoreObjectResults.FirstOrDefault();
            // A new elevation is always created in the first phase; a project without phases gives
            // null and fails.
            IElevationInfo elevationInfo = objectResult?.CoreObject.CreateChild().CoreInfo;
            if (elevationInfo != null)
            {
                return elevationInfoCallBack.Invoke(elevationInfo);
            }

            LoggerSingleton.Instance.AddMessage($"Can't create elevationInfo in project.");
            return false;
        }

        /// <summary>
        /// Gets the guids of the elevation instances to remove.
        /// </summary>
        /// <param name="elevationInstancesToDelete">The guids of the elevations.</param>
        /// <param name="elevation">The elevation.</param>
        /// <returns>The guids of the elevations to remove.</returns>
        private static IEnumerable<Guid> GetRemovedElevationGuids(Guid[] elevationInstancesToDelete, IElevation elevation)
        {
            if (!(elevation is IElevationUi elevationUi))
            {
                LoggerSingleton.Instance.AddMessage($"Can't cast {elevation.GetType()} to {typeof(IElevationUi)}.");
            }
            else
            {
                // Only instances of this elevation whose guid is in the list are deleted; unknown
                // guids are ignored and not returned.
                var infos = elevationUi.ChildrenInfos.Where(instanceInfo => elevationInstancesToDelete.Contains(instanceInfo.Guid));
                foreach (var info in infos)
                {
                    // Each instance is deleted at the moment it is enumerated, so this runs only
                    // as far as the caller iterates.
                    elevationUi.DeleteChild(info);
                    yield return info.Guid;
                }
            }
        }

        /// <summary>
        /// Gets the elevation infos of the given elevations.
        /// </summary>
        /// <param name="elevationGuids">The elevation guids.</param>
        /// <param name="project">The project.</param>
        /// <param name="elevationExportFailuresResult">Reference for elevationExportFailures.</param>
        /// <returns>The elevation infos of the given elevation guids.</returns>
        private static List<IElevationInfo> GetElevations(
            IEnumerable<Guid> elevationGuids,
            IProjectUi project,
            ICollection<ElevationExportFailureData> elevationExportFailuresResult)
        {
            var elevations = new List<IElevationInfo>();
            foreach (var elevationGuid in elevationGuids)
            {
                ForwardElevationInfoByGuid(project, elevationGuid, elevationInfo =>
                {
                    var elevationName = elevationInfo.Name;
                    // Unfinished elevations are left out of the export and recorded with a
                    // translated reason.
                    if (!IsFinished(elevationInfo))
                    {
                        elevationExportFailuresResult.Add(new ElevationExportFailureData
                        {
                            ElevationGuid = elevationGuid, Message = GlobalTranslation.Instance.Tx("Die unfertige Position #1 kann nicht importiert werden.", 1000, 60, elevationName)
                        });
                        return false;
                    }

                    if (!ForwardProjectAndElevation(project, elevationInfo, (projectUi, elevation
                            ) =>
                        {
                            // Locked elevations are also left out; only elevations passing both
                            // checks are collected.
                            if (!IsLocked(elevation))
                            {
                                return true;
                            }

                            elevationExportFailuresResult.Add(new ElevationExportFailureData
                            {
                                ElevationGuid = elevationGuid, Message = GlobalTranslation.Instance.Tx("Die gesperrte Position #1 kann nicht importiert werden.", 1000, 61, elevationName)
                            });
                            return false;
                        }))
                    {
                        return false;
                    }

                    elevations.Add(elevationInfo);
                    return true;
                });
            }

            return elevations;
        }
        /// <summary>
        ///     Exports elevations as l2b.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="elevations">The elevations to export.</param>
        /// <param name="fileName">The output file path.</param>
        /// <returns>The error messages; empty if the export succeeded.</returns>
        private static List<string> ExportElevation(IProjectUi project, IReadOnlyCollection<IElevationInfo> elevations, out string fileName)
        {
            var arguments = new Dictionary<string, object> { ["PROJECTCENTER_EXPORT_TYPE"] = "L2B" };
            // Every call writes a new unique temp file; the caller receives its path.
            fileName = TempPathManager.CreateUniqueTempFilename("L2B");
            var projectCenter = project.Parent;
            var projectInfo = project.Info;
            using IOperationInfo operationInfo = projectCenter.CanExportChild(projectInfo, elevations, arguments);
            var errorMessages = operationInfo.Restrictions.Select(restriction => restriction.Reason).ToList();
            // As with copying, any restriction blocks the export even if CanExecute is true.
            if (errorMessages.Count != 0 || !operationInfo.CanExecute)
            {
                LoggerSingleton.Instance.AddMessage($"Can't export elevations to {project.Id}.");
                return errorMessages;
            }

            using (var stream = projectCenter.ExportChild(projectInfo, elevations, arguments).Stream)
            using (var fileStream = new FileStream(fileName, FileMode.Create))
            {
                stream.CopyTo(fileStream);
            }

            return new List<string>();
        }

        /// <summary>
        /// Gets the elevation instance data from the given elevation.
        /// </summary>
        /// <param name="elevation">The elevation.</param>
        /// <returns>The elevation instance.</returns>
        private static ElevationInstanceData[] GetElevationInstanceData(IElevation elevation)
        {
            var elevationInstanceData = new List<ElevationInstanceData>();
            var instanceInfos = elevation.ChildrenInfos;
            // Each instance records its position and the total, for example the second of three
            // gets index 1 and count 3.
            var instanceCount = instanceInfos.Count;
            for (var instanceIndex = 0; instanceIndex < instanceCount; instanceIndex++)
            {
                elevationInstanceData.Add(new ElevationInstanceData
                {
                    InstanceGuid = instanceInfos[instanceIndex].Guid,
                    InstanceIndex = instanceIndex,
                    InstanceCount = instanceCount,
                    InstanceDescription = instanceInfos[instanceIndex].Description
                });
            }

            return elevationInstanceData.ToArray();
        }
    }
}
