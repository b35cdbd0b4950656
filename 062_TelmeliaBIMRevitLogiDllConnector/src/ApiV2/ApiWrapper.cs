/*
 * Wraps a LogiDll V2 API behind methods that return true or false and convert native project and
 * elevation objects into the connector's own data classes. Most public methods first resolve a
 * project from a GUID in "B" format, then open disposable API objects in nested using blocks. Some
 * then run an input-of-elements session with a numeric execute code. Each result is built by
 * reading the elevation back through TryCreateElevationData. Strings come back as unmanaged UTF-16
 * pointers, which GetStringFromPtr reads and frees. The three API objects given to the constructor
 * are shared by every call and released together in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.Framework.Core.Com;
using Telmelia.Framework.Translation;
using Nordator.LogiDll.API.V2.Api;
using Nordator.LogiDll.API.V2.Api.Wrapper;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;

using ElevationData = Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data.ElevationData;
using ProjectData = Nordator.LogiDll.API.V2.Api.Wrapper.ProjectData;

namespace Telmelia.BIM.Revit.LogiDll.Connector.ApiV2
{
    /// <summary>
    /// Holds the proxy, general and project-center API objects for its whole lifetime. After
    /// Dispose, those fields are null, so any further API call dereferences null and throws
    /// NullReferenceException.
    /// </summary>
    public sealed class ApiWrapper : IDisposable
    {
        /// <summary>
        /// Type-of-elevation codes, passed unchanged to NewElevation. They are public, mutable
        /// statics, so a change affects every instance.
        /// </summary>
        public static int ToEDefaultElevation = 1;
        public static int ToEElementPriceListElevation = 15;
        public static int ToEBimElevation = 17;

        /// <summary>
        /// Execute codes, passed unchanged to LogiDllInputOfElements.Execute by the create, update
        /// and edit paths.
        /// </summary>
        public static int IoECreateElevation = 1;
        public static int IoEUpdateElevation = 3;
        public static int IoEEditElevation = 645;
        public static int IoEEditElementPriceList = 666;

        /// <summary>
        /// Set only by the constructor and cleared only by Dispose. Every API method goes through
        /// these three objects.
        /// </summary>
        private ApiProxy _apiProxy;
        private LogiDllGeneral _logiDllGeneral;
        private LogiDllProjectCenter _logiDllProjectCentre;

        #region Constructor

        /// <exception cref="ArgumentNullException"><paramref name="apiProxy"/> or <paramref name="logiDllGeneral"/> or <paramref name="logiDllProjectCenter"/> is null.</exception>
        public ApiWrapper(ApiProxy apiProxy, LogiDllGeneral logiDllGeneral, LogiDllProjectCenter logiDllProjectCenter)
        {
            // Each argument is checked before any settings are touched, so a null argument leaves
            // no partial configuration behind.
            _apiProxy = apiProxy ?? throw new ArgumentNullException(nameof(apiProxy));
            _logiDllGeneral = logiDllGeneral ?? throw new ArgumentNullException(nameof(logiDllGeneral));
            _logiDllProjectCentre = logiDllProjectCenter ?? throw new ArgumentNullException(nameof(logiDllProjectCenter));

            // Turns off separate process spawning for IoE and printout on the shared
            // project-center settings. This happens once, before any API method of this wrapper
            // can run.
            var logiDllProjectCenterSettings = _logiDllProjectCentre.GetProjectCenterSettings();
            logiDllProjectCenterSettings.SetSpawnOwnProcessForIOE(false);
            logiDllProjectCenterSettings.SetSpawnOwnProcessForPrintout(false);
        }

        #endregion Constructor

        #region HelperMethods

        /// <summary>
        /// 77 = 36 + 2 + 36 + 2 + 1 (36 chars (Guid in String format) + 2 (2 Bytes (1 Char) for Unicode format) + 1 (NullTerminate))
        /// </summary>
        private static IntPtr AllocateGuidMemory() => Marshal.AllocCoTaskMem(77);

        #endregion HelperMethods

        #region API

        // Must only be used to check if the ApiSdk version is up-to-date.
        public Version GetProgramVersion() => _apiProxy.Version;

        /// <summary>
        /// Asks the project center for a project, creating one when createProject is true. Returns
        /// false if the call fails or hands back no project. The native project and its data are
        /// disposed before returning, so only the converted copy escapes.
        /// </summary>
        public bool GetProject(bool createProject, out Abstraction.Data.ProjectData projectData)
        {
            projectData = null;

            if (!(_logiDllProjectCentre.GetProject(createProject, out var projectApi)))
                return false;

            if (projectApi == null)
                return false;

            using (projectApi)
            using (var projectDataApi = projectApi.GetProjectData())
                return TryCreateProjectData(projectDataApi, out projectData);
        }

        /// <summary>
        /// The "B" format gives the GUID in braces, e.g. {0f8fad5b-d9cb-469f-a165-70867728950e}.
        /// This is the form every lookup in this class uses.
        /// </summary>
        public bool GetProject(Guid projectGuid, out Abstraction.Data.ProjectData projectData)
        {
            projectData = null;

            var projectApi = _logiDllProjectCentre.GetProjectFromProjectGuid(projectGuid.ToString("B"));
            if (projectApi == null)
                return false;

            using (projectApi)
            using (var projectDataApi = projectApi.GetProjectData())
                return TryCreateProjectData(projectDataApi, out projectData);
        }

        /// <summary>
        /// Imports a B2L stream into the given project and converts each imported elevation.
        /// importMessages is assigned before the count check. A caller can therefore get a message
        /// even when the method returns false because nothing could be converted.
        /// </summary>
        public bool ImportB2L(Guid projectGuid, Stream fileStream, out ElevationData[] elevationDataArray, out string[] importMessages)
        {
            elevationDataArray = null;
            importMessages = null;

            // Checked before the project lookup, so a null stream throws even if the project does
            // not exist.
            if (fileStream == null)
                throw new ArgumentNullException(nameof(fileStream));

            var projectApi = _logiDllProjectCentre.GetProjectFromProjectGuid(projectGuid.ToString("B"));
            if (projectApi == null)
                return false;

            using (projectApi)
            using (var projectDataApi = projectApi.GetProjectData())
            using (var managedStream = new ManagedStream(fileStream))
            using (var b2lImporterApi = projectApi.GetB2LImporter())
            {
                // A using block accepts a null resource, so the importer is tested here, inside
                // the block, instead of before it.
                if (b2lImporterApi == null)
                    return false;

                b2lImporterApi.ImportStream(managedStream, out var importMessage);
                if (!string.IsNullOrEmpty(importMessage))
                    importMessages = new[] { importMessage };

                var elevationDataList = new List<ElevationData>();

                // Indexes from 0 to count-1. An index whose GetElevationData call fails, or whose
                // conversion fails, is skipped without a message. The result can therefore be
                // shorter than count.
                var count = b2lImporterApi.GetElevationDataListCount();
                for (var i = 0; i < count; i++)
                {
                    IElevationData elevationData = default;

                    if (b2lImporterApi.GetElevationData(i, out elevationData))
                        using (var elevationDataApi = new Nordator.LogiDll.API.V2.Api.Wrapper.ElevationData(elevationData, _apiProxy))
                        {
                            if (TryCreateElevationData(projectDataApi, elevationDataApi, out var elevationDataData))
                                elevationDataList.Add(elevationDataData);
                        }
                }

                // Zero converted elevations counts as failure, and elevationDataArray stays null.
                if (elevationDataList.Count == 0)
                    return false;

                elevationDataArray = elevationDataList.ToArray();
                return true;
            }
        }

        /// <summary>
        /// Creates a BIM-type elevation from an XML payload and tags it with the Revit element id.
        /// The project is resolved from the XML text itself, not from a GUID.
        /// </summary>
        public bool ImportElevationXml(int revitId, byte[] fileContent, out ElevationData elevationData)
        {
            elevationData = null;

            if (fileContent == null)
                throw new ArgumentNullException(nameof(fileContent));

            string fileContentString;

            using (var memoryStream = new MemoryStream(fileContent))
            {
                memoryStream.Position = 0;

                // Decodes as UTF-8 but honours a byte order mark if one is present. leaveOpen is
                // true because the outer using already disposes the MemoryStream.
                using (var streamReader = new StreamReader(memoryStream, Encoding.UTF8, true, 1024, true))
                {
                    fileContentString = streamReader.ReadToEnd();
                }
            }

            using (var projectApi = _logiDllProjectCentre.GetRevitProject(fileContentString))
            {
                if (projectApi == null)
                    return false;

                // NewElevation opens a session for a new elevation of the BIM type. The id is
                // stored as its invariant decimal string before the session executes with the
                // create code.
                using (var api = projectApi.NewElevation(ToEBimElevation))
                {
                    api.SetRevitId(revitId.ToString());

                    return ExecuteIoE(api, projectApi, IoECreateElevation, out elevationData);
                }
            }
        }

        public bool CreateDefaultElevation(Guid projectGuid, out ElevationData elevationData) => CreateElevation(projectGuid, ToEDefaultElevation, out elevationData);

        public bool CreateElementPriceListElevation(Guid projectGuid, out ElevationData elevationData) => CreateElevation(projectGuid, ToEElementPriceListElevation, out elevationData);

        /// <summary>
        /// Shared by both public create methods, which differ only in the type code passed here.
        /// Zero is accepted; only negative codes throw.
        /// </summary>
        private bool CreateElevation(Guid projectGuid, int typeOfElevation, out ElevationData elevationData)
        {
            elevationData = null;
            if (typeOfElevation < 0)
                throw new ArgumentOutOfRangeException(nameof(typeOfElevation), typeOfElevation, null);

            var projectApi = _logiDllProjectCentre.GetProjectFromProjectGuid(projectGuid.ToString("B"));
            if (projectApi == null)
                return false;

            using (projectApi)
            using (var api = projectApi.NewElevation(typeOfElevation))
                return ExecuteIoE(api, projectApi, IoECreateElevation, out elevationData);
        }

        /// <summary>
        /// Runs an IoE session with the given code, then asks the session which elevation it worked
        /// on and re-reads that elevation from the project. The returned data therefore reflects
        /// the state after execution. Returns false without touching any buffers when Execute
        /// fails.
        /// </summary>
        private bool ExecuteIoE(LogiDllInputOfElements inputOfElementsApi, LogiDllProject projectApi, int executeCode, out ElevationData elevationData)
        {
            elevationData = null;

            if (!inputOfElementsApi.Execute(executeCode))
                return false;

            // Both buffers are passed by reference, so the library may replace them. On failure
            // each one is handed to the library's FreeMem and false is returned.
            var projectGuidPtr = AllocateGuidMemory();
            var elevationGuidPtr = AllocateGuidMemory();
            if (!inputOfElementsApi.GetCurrentElevationGuids(ref projectGuidPtr, ref elevationGuidPtr))
            {
                _logiDllGeneral.FreeMem(projectGuidPtr);
                _logiDllGeneral.FreeMem(elevationGuidPtr);

                return false;
            }

            // Guid.Parse throws FormatException when the text is not a GUID. That exception is not
            // caught, so it propagates to the caller.
            var elevationGuid = Guid.Parse(GetStringFromPtr(projectGuidPtr));
            _logiDllGeneral.FreeMem(elevationGuidPtr);

            // Looks up the elevation by its braced GUID in the same project whose session just
            // ran. The project data is re-read so that the converted elevation carries current
            // project fields.
            using (var elevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
            using (var projectDataApi = projectApi.GetProjectData())
                return TryCreateElevationData(projectDataApi, elevationDataApi, out elevationData);
        }

        /// <summary>
        /// A null project from the lookup is allowed here, because a using block tolerates null and
        /// GetElevationFromProject returns false for it.
        /// </summary>
        public bool GetElevation(Guid elevationGuid, out ElevationData elevationData)
        {
            using (var projectApi = _logiDllProjectCentre.GetProjectFromElevation(elevationGuid.ToString("B")))
                return GetElevationFromProject(elevationGuid, out elevationData, projectApi);
        }

        /// <summary>
        /// Also used to set/update an element price list of the elevation
        /// </summary>
        public bool EditElevation(Guid elevationGuid, out ElevationData elevationData)
        {
            elevationData = null;

            using (var projectApi = _logiDllProjectCentre.GetProjectFromElevation(elevationGuid.ToString("B")))
            {
                if (projectApi == null)
                    return false;

                using (var currentElevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
                {
                    if (currentElevationDataApi == null)
                        return false;

                    // Each pointer is read once and freed by GetStringFromPtr. A missing GUID
                    // becomes null.
                    var elevationGuidApi = GetStringFromPtr(currentElevationDataApi.Guid());
                    var elevationVersionGuidApi = GetStringFromPtr(currentElevationDataApi.VersionGuid());
                    var elementPriceListSourceGuidApi = GetStringFromPtr(currentElevationDataApi.ElementPriceListSourceGuid());

                    // Example: a source text of {00000000-0000-0000-0000-000000000000} parses to
                    // Guid.Empty and keeps IoEEditElevation. Any non-empty GUID switches to
                    // IoEEditElementPriceList. Null or unparsable text also keeps the plain edit
                    // code.
                    var typeOfIoE = IoEEditElevation;
                    if (elementPriceListSourceGuidApi != null &&
                         Guid.TryParse(elementPriceListSourceGuidApi, out var elementPriceListSourceGuid) &&
                         !elementPriceListSourceGuid.Equals(Guid.Empty)
                        )
                        typeOfIoE = IoEEditElementPriceList;

                    // SetElevation needs both the GUID and the version GUID, so the session
                    // targets the version that was just read.
                    using (var api = projectApi.SetElevation(elevationGuidApi, elevationVersionGuidApi))
                    {
                        if (api == null)
                            return false;

                        return ExecuteIoE(api, projectApi, typeOfIoE, out elevationData);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current version of the elevation. It then reads the elevation again through
        /// the same project, so the caller gets its data as it stands after the delete call.
        /// </summary>
        public bool DeleteElevation(Guid elevationGuid, out ElevationData elevationData)
        {
            elevationData = null;

            using (var projectApi = _logiDllProjectCentre.GetProjectFromElevation(elevationGuid.ToString("B")))
            {
                if (projectApi == null)
                    return false;

                using (var currentElevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
                {
                    if (currentElevationDataApi == null)
                        return false;

                    var elevationGuidApi = GetStringFromPtr(currentElevationDataApi.Guid());
                    var elevationVersionGuidApi = GetStringFromPtr(currentElevationDataApi.VersionGuid());

                    // The current-elevation object is disposed when this block ends, before the
                    // re-read, whether or not the delete succeeded.
                    if (!projectApi.DeleteElevation(elevationGuidApi, elevationVersionGuidApi))
                        return false;
                }

                return GetElevationFromProject(elevationGuid, out elevationData, projectApi);
            }
        }

        /// <summary>
        /// Restoring needs only the elevation GUID, without a version. The elevation is then
        /// re-read the same way as after a delete.
        /// </summary>
        public bool RestoreElevation(Guid elevationGuid, out ElevationData elevationData)
        {
            elevationData = null;

            using (var projectApi = _logiDllProjectCentre.GetProjectFromElevation(elevationGuid.ToString("B")))
            {
                if (projectApi == null)
                    return false;

                using (var currentElevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
                {
                    if (currentElevationDataApi == null)
                        return false;

                    var elevationGuidApi = GetStringFromPtr(currentElevationDataApi.Guid());

                    if (!projectApi.RestoreElevation(elevationGuidApi))
                        return false;
                }

                return GetElevationFromProject(elevationGuid, out elevationData, projectApi);
            }
        }

        /// <summary>
        /// Sets or clears the alternative flag through a silent update session. The result comes
        /// from ExecuteIoE with the update code.
        /// </summary>
        public bool SetElevationAlternative(Guid elevationGuid, bool alternative, out ElevationData elevationData)
        {
            elevationData = null;

            using (var projectApi = _logiDllProjectCentre.GetProjectFromElevation(elevationGuid.ToString("B")))
            {
                if (projectApi == null)
                    return false;

                using (var currentElevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
                {
                    if (currentElevationDataApi == null)
                        return false;

                    var elevationGuidApi = GetStringFromPtr(currentElevationDataApi.Guid());
                    var elevationVersionGuidApi = GetStringFromPtr(currentElevationDataApi.VersionGuid());

                    using (var api = projectApi.SetElevation(elevationGuidApi, elevationVersionGuidApi))
                    {
                        if (api == null)
                            return false;

                        // The silent parameter is added before the flag is changed, and both
                        // happen before Execute runs them.
                        SilentIoE(api);

                        api.SetElevationAlternative(alternative);

                        return ExecuteIoE(api, projectApi, IoEUpdateElevation, out elevationData);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a number of new instances and deletes the listed ones in one silent update session,
        /// then re-reads the elevation. The out arrays are filled only on full success; every false
        /// return leaves all three as null.
        /// </summary>
        public bool ChangeElevationInstances(Guid elevationGuid, int elevationInstancesToAdd, Guid[] elevationInstancesToDelete, out ElevationData elevationData, out Guid[] addedElevationInstanceGuids, out Guid[] removedElevationInstanceGuids)
        {
            elevationData = null;
            addedElevationInstanceGuids = null;
            removedElevationInstanceGuids = null;

            if (elevationInstancesToAdd < 0)
                throw new ArgumentOutOfRangeException(nameof(elevationInstancesToAdd), elevationInstancesToAdd, null);

            if (elevationInstancesToDelete == null)
                throw new ArgumentNullException(nameof(elevationInstancesToDelete));

            using (var projectApi = _logiDllProjectCentre.GetProjectFromElevation(elevationGuid.ToString("B")))
            {
                if (projectApi == null)
                    return false;

                IReadOnlyList<Guid> elevationInstanceGuidList;
                IReadOnlyList<Guid> elevationInstanceGuidList2;

                using (var currentElevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
                {
                    if (currentElevationDataApi == null)
                        return false;

                    // Uses the requested delete count, not the number of deletes that later
                    // succeed. Example: 3 instances, 4 to delete, 1 to add gives 3 - (4 - 1) = 0,
                    // so it returns false. 3 instances, 2 to delete, 0 to add gives 1 and
                    // proceeds.
                    if ((currentElevationDataApi.GetInstanceGuidListCount() - (elevationInstancesToDelete.Length - elevationInstancesToAdd)) < 1)
                        return false; // At least one instance must remain.

                    var elevationGuidApi = GetStringFromPtr(currentElevationDataApi.Guid());
                    var elevationVersionGuidApi = GetStringFromPtr(currentElevationDataApi.VersionGuid());

                    using (var api = projectApi.SetElevation(elevationGuidApi, elevationVersionGuidApi))
                    {
                        // Update Error

                        if (api == null)
                            return false;

                        SilentIoE(api);

                        // ToList forces each AddInstance call to run now, inside the session and
                        // before Execute. Without it, the lazy query would run only when the array
                        // is built later, after this session has been disposed.
                        elevationInstanceGuidList = Enumerable.Range(0, elevationInstancesToAdd)
                            .Select(_ => Guid.Parse(GetStringFromPtr(api.AddInstance())))
                            .ToList();

                        // Keeps only the GUIDs whose DeleteInstance call returned true. The
                        // removed list can therefore be shorter than elevationInstancesToDelete.
                        elevationInstanceGuidList2 = elevationInstancesToDelete
                            .Where(elevationInstanceGuid => api.DeleteInstance(elevationInstanceGuid.ToString("B")))
                            .ToList();

                        // Execute is called directly here rather than through ExecuteIoE, because
                        // the elevation is re-read by its known GUID below, once the session is
                        // closed.
                        if (!api.Execute(IoEUpdateElevation))
                            return false;
                    }
                }

                // A fresh read after the session is disposed, so the returned instance list
                // includes the added instances and excludes the deleted ones.
                using (var currentElevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
                {
                    // Update Error

                    if (currentElevationDataApi == null)
                        return false;

                    using (var projectDataApi = projectApi.GetProjectData())
                    {
                        if (!TryCreateElevationData(projectDataApi, currentElevationDataApi, out elevationData))
                            return false; // Update Error

                        addedElevationInstanceGuids = elevationInstanceGuidList.ToArray();
                        removedElevationInstanceGuids = elevationInstanceGuidList2.ToArray();

                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Used when programmatically changing a position.
        /// </summary>
        private static void SilentIoE(LogiDllInputOfElements inputOfElementsApi)
        {
            // Callers invoke this right after SetElevation and before any change or Execute, so
            // that the parameter applies to the whole session.
            if (inputOfElementsApi == null)
                throw new ArgumentNullException(nameof(inputOfElementsApi));

            inputOfElementsApi.AddParameter("SILENTIOE", "TRUE");
        }

        /// <summary>
        /// Copies an elevation with a given instance count into a target project, which can be the
        /// elevation's own project. Unlike ChangeElevationInstances, zero instances is rejected
        /// here.
        /// </summary>
        public bool CloneElevation(Guid elevationGuid, Guid targetProjectGuid, int elevationInstancesToAdd, out ElevationData elevationData)
        {
            elevationData = null;

            if (elevationInstancesToAdd <= 0)
                throw new ArgumentOutOfRangeException(nameof(elevationInstancesToAdd), elevationInstancesToAdd, null);

            using (var projectApi = _logiDllProjectCentre.GetProjectFromElevation(elevationGuid.ToString("B")))
            {
                if (projectApi == null)
                    return false;

                using (var projectDataApi = projectApi.GetProjectData())
                {
                    var projectGuidApi = GetStringFromPtr(projectDataApi.Guid());
                    if (projectGuidApi == null)
                        return false;

                    // When the target is the source project, the already opened project serves as
                    // both source and target, and no second project is opened.
                    if (Guid.Parse(projectGuidApi).Equals(targetProjectGuid))
                        return CloneElevation(elevationGuid, projectApi, projectApi, elevationInstancesToAdd, out elevationData);

                    using (var targetProjectApi = _logiDllProjectCentre.GetProjectFromProjectGuid(targetProjectGuid.ToString("B")))
                    {
                        if (targetProjectApi == null)
                            return false;

                        return CloneElevation(elevationGuid, projectApi, targetProjectApi, elevationInstancesToAdd, out elevationData);
                    }
                }
            }
        }

        /// <summary>
        /// Fills copy parameters from the source elevation's GUID and number, plus the requested
        /// amount and the target project. It then lets the source project perform the copy.
        /// </summary>
        private bool CloneElevation(Guid elevationGuid, LogiDllProject projectApi, LogiDllProject targetProjectApi, int elevationInstancesToAdd, out ElevationData elevationData)
        {
            elevationData = null;

            using (var currentElevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
            {
                if (currentElevationDataApi == null)
                    return false;

                using (var copyParametersApi = projectApi.CreateParametersForCopy())
                {
                    copyParametersApi.SetSourceElevationGuid(GetStringFromPtr(currentElevationDataApi.Guid()));
                    copyParametersApi.SetElevationNo(GetStringFromPtr(currentElevationDataApi.ElevationNo()));
                    copyParametersApi.SetElevationAmount(elevationInstancesToAdd);

                    copyParametersApi.SetToProject(targetProjectApi);
                    // The instance amount is marked read-only in the copy parameters, so the count
                    // requested by the caller is the one used.
                    copyParametersApi.SetIsElevationAmountReadOnly(true);

                    using (var newElevationDataApi = projectApi.CopyToProject(copyParametersApi))
                    {
                        if (newElevationDataApi == null)
                            return false;

                        // The target project's data is used here. The cloned elevation's
                        // ProjectData therefore describes the target project, not the source.
                        using (var projectDataApi = targetProjectApi.GetProjectData())
                            return TryCreateElevationData(projectDataApi, newElevationDataApi, out elevationData);
                    }
                }
            }
        }

        /// <summary>
        /// Keep in mind that the user who calls this method no longer has write access.
        /// After this call the User will be in the Application as was prior to this call.
        /// </summary>
        public bool SelectElevation(out ElevationData elevationData)
        {
            // Both out objects are disposed after the conversion, whether or not it ran. The
            // null-conditional calls cover the case where GetElevation left them null.
            elevationData = null;
            var success = false;

            if (_logiDllProjectCentre.GetElevation(out var selectedProjectApi, out var selectedElevationApi))
                using (var projectDataApi = selectedProjectApi.GetProjectData())
                    success = TryCreateElevationData(projectDataApi, selectedElevationApi, out elevationData);

            selectedElevationApi?.Dispose();
            selectedProjectApi?.Dispose();

            return success;
        }

        /// <summary>
        /// Converts whatever elevation data the project returns, even when it holds zero
        /// elevations. A null result is the only case rejected here.
        /// </summary>
        public bool SelectElevationByProject(Guid projectGuid, out ElevationData elevationData)
        {
            elevationData = null;

            var projectApi = _logiDllProjectCentre.GetProjectFromProjectGuid(projectGuid.ToString("B"));
            if (projectApi == null)
                return false;

            using (projectApi)
            using (var projectDataApi = projectApi.GetProjectData())
            {
                var elevationDataApi = projectApi.GetElevationData(); // Can contain 0 elevations.
                if (elevationDataApi == null)
                    return false;

                using (elevationDataApi)
                {
                    return TryCreateElevationData(projectDataApi, elevationDataApi, out elevationData);
                }
            }
        }

        /// <summary>
        /// The LogiDll.V2 API is highly fault tolerant. Typically .TRUE is returned even if not all transfers of L2B
        /// files were successful. If something goes wrong one may just not get a predefined text back or no file.
        /// The cause of a record could be that the record to be transferred was defective for some reason.
        /// LogiDll does not check whether the records fit together in the office meaning that users will need to
        /// solve all issues they might face.
        /// </summary>
        public bool ExportL2B(Guid[] elevationGuids, out string[] elevationFilenames, out string[] exportMessages, out ElevationExportFailureData[] elevationExportFailures)
        {
            elevationFilenames = null;
            exportMessages = null;
            elevationExportFailures = null;

            if (elevationGuids == null)
                throw new ArgumentNullException(nameof(elevationGuids));

            var exportMessageList = new List<string>();
            var elevationFilenameList = new List<string>();
            var elevationExportFailureList = new List<ElevationExportFailureData>();
            var elevationGuidsByProjectGuid = new Dictionary<Guid, List<Guid>>();

            // Distinct means an elevation listed twice is grouped, checked and added only once.
            // Example: A, A, B with B unknown gives one export attempt for A and one failure entry
            // for B.
            foreach (var elevationGuid in elevationGuids.Distinct())
            {
                var projectApi = _logiDllProjectCentre.GetProjectFromElevation(elevationGuid.ToString("B"));
                if (projectApi == null)
                {
                    var failedElevation = new ElevationExportFailureData()
                    {
                        ElevationGuid = elevationGuid,
                        Message = GlobalTranslation.Instance.Tx("Die Position konnte nicht gefunden werden.", 1000, 379)
                    };

                    elevationExportFailureList.Add(failedElevation);
                    continue;
                }

                using (projectApi)
                using (var projectDataApi = projectApi.GetProjectData())
                {
                    var projectGuidApi = GetStringFromPtr(projectDataApi.Guid());
                    // Returning here leaves all three out values null, even for elevations already
                    // grouped.
                    if (projectGuidApi == null)
                        return false;

                    // Guid.Parse normalises the text, so elevations whose project GUID strings
                    // differ only in format still share one group.
                    var projectGuid = Guid.Parse(projectGuidApi);
                    if (!elevationGuidsByProjectGuid.ContainsKey(projectGuid))
                    {
                        elevationGuidsByProjectGuid[projectGuid] = new List<Guid>();
                    }

                    elevationGuidsByProjectGuid[projectGuid].Add(elevationGuid);
                }
            }

            // Declared outside the loop and reused as the out targets of GetExport for every
            // project.
            string filename = null;
            string exportMessage = null;

            foreach (var projectGuidElevationGuidPair in elevationGuidsByProjectGuid)
            {
                var projectGuid = projectGuidElevationGuidPair.Key;
                var elevationGuidList = projectGuidElevationGuidPair.Value;

                var projectApi = _logiDllProjectCentre.GetProjectFromProjectGuid(projectGuid.ToString("B"));
                // A project that can no longer be opened by its GUID is skipped without any
                // message or failure entry.
                if (projectApi == null) continue;

                using (projectApi)
                using (var l2bExporterApi = projectApi.GetL2BExporter())
                {
                    // A missing exporter is reported once per project in exportMessages, using the
                    // project's name, and none of that project's elevations are tried.
                    if (l2bExporterApi == null)
                    {
                        // Error reading project
                        using (var projectDataApi = projectApi.GetProjectData())
                        {
                            var projectName = GetStringFromPtr(projectDataApi.Name());
                            var projectReadMessage = GlobalTranslation.Instance.Tx("Das Projekt #1 kann nicht nicht gelesen werden.", 1000, 380, projectName);
                            exportMessageList.Add(projectReadMessage);
                        }
                        continue;
                    }

                    var elevationCount = 0;

                    foreach (var elevationGuid in elevationGuidList)
                    {
                        using (var elevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
                        {
                            // Unfinished and locked elevations are rejected before AddElevation.
                            // Each rejection records the elevation number in a translated failure
                            // message.
                            if (!elevationDataApi.IsFinished())
                            {
                                var failedElevation = new ElevationExportFailureData()
                                {
                                    ElevationGuid = elevationGuid,
                                    Message = GlobalTranslation.Instance.Tx("Die unfertige Position #1 kann nicht importiert werden.", 1000, 60, GetStringFromPtr(elevationDataApi.ElevationNo()))
                                };

                                elevationExportFailureList.Add(failedElevation);
                                continue;
                            }

                            if (elevationDataApi.IsLocked())
                            {
                                var failedElevation = new ElevationExportFailureData()
                                {
                                    ElevationGuid = elevationGuid,
                                    Message = GlobalTranslation.Instance.Tx("Die gesperrte Position #1 kann nicht importiert werden.", 1000, 61, GetStringFromPtr(elevationDataApi.ElevationNo()))
                                };

                                elevationExportFailureList.Add(failedElevation);
                                continue;
                            }

                            if (l2bExporterApi.AddElevation(elevationGuid))
                            {
                                elevationCount++;
                            }
                            else
                            {
                                var failedElevation = new ElevationExportFailureData()
                                {
                                    ElevationGuid = elevationGuid,
                                    Message = GlobalTranslation.Instance.Tx("Die Position #1 kann nicht importiert werden.", 1000, 175, GetStringFromPtr(elevationDataApi.ElevationNo()))
                                };

                                elevationExportFailureList.Add(failedElevation);
                            }
                        }
                    }

                    // A project where no elevation was added produces no GetExport call, no
                    // filename and no message.
                    if (elevationCount == 0)
                        continue;

                    // The filename is collected only when GetExport returns true. A non-empty
                    // message is collected either way.
                    if (l2bExporterApi.GetExport(out filename, out exportMessage))
                        elevationFilenameList.Add(filename);

                    if (!string.IsNullOrEmpty(exportMessage))
                        exportMessageList.Add(exportMessage);
                }
            }

            // exportMessages and elevationExportFailures stay null when empty. elevationFilenames
            // is always an array, possibly of length zero.
            if (exportMessageList.Count != 0)
            {
                exportMessages = exportMessageList.ToArray();
            }

            if (elevationExportFailureList.Count != 0)
            {
                elevationExportFailures = elevationExportFailureList.ToArray();
            }

            elevationFilenames = elevationFilenameList.ToArray();

            // Return true even if there are failed elevations, as those are handled in elevationExportFailures.
            return true;
        }

        #endregion API

        #region IntToObjectMapping

        /// <summary>
        /// Builds the connector's ElevationData from native project and elevation objects. Returns
        /// false if either is null, if the project conversion fails, or if the elevation GUID or
        /// version GUID pointer is zero. A missing preview image does not cause failure.
        /// </summary>
        private static bool TryCreateElevationData(ProjectData projectDataApi, Nordator.LogiDll.API.V2.Api.Wrapper.ElevationData elevationDataApi, out ElevationData elevationData)
        {
            elevationData = null;

            if (projectDataApi == null)
                return false;

            if (elevationDataApi == null)
                return false;

            if (!TryCreateProjectData(projectDataApi, out var projectData))
                return false;

            var elevationGuidApi = GetStringFromPtr(elevationDataApi.Guid());
            if (elevationGuidApi == null)
                return false;

            var elevationVersionGuidApi = GetStringFromPtr(elevationDataApi.VersionGuid());
            if (elevationVersionGuidApi == null)
                return false;

            var elevationIsFinishedApi = elevationDataApi.IsFinished();
            var elevationIsLockedApi = elevationDataApi.IsLocked();
            var elevationIsDeletedApi = elevationDataApi.Deleted();

            var elevationInstanceDataList = new List<ElevationInstanceData>();

            // An instance whose GUID pointer is zero is skipped, but the loop index is kept.
            // Example: with a count of 3 and index 1 missing, the entries have indexes 0 and 2,
            // and each has InstanceCount 3.
            var elevationInstanceGuidListCountApi = elevationDataApi.GetInstanceGuidListCount();
            for (var i = 0; i < elevationInstanceGuidListCountApi; i++)
            {
                var elevationInstanceGuidApi = GetStringFromPtr(elevationDataApi.GetInstanceGuid(i));
                if (elevationInstanceGuidApi != null)
                    elevationInstanceDataList.Add(new ElevationInstanceData()
                    {
                        InstanceGuid = Guid.Parse(elevationInstanceGuidApi),
                        InstanceIndex = i,
                        InstanceCount = elevationInstanceGuidListCountApi,
                        InstanceDescription = null
                    });
            }

            ImageData imageData = null;

            // Requests a plain PNG preview. If no drawing object exists or rendering fails,
            // PreviewImage stays null and the conversion still succeeds.
            using (var elevationDataDrawingApi = elevationDataApi.GetElevationDataDrawing())
            {
                if (elevationDataDrawingApi != null &&
                    TryCreateImageData(elevationDataDrawingApi, ElevationDataDrawingFormat.PNG, true, out var imageDataData))
                    imageData = imageDataData;
            }

            // Guid.Parse can throw FormatException here for malformed text. The other string
            // fields become null when their pointer is zero.
            elevationData = new ElevationData
            {
                ProjectData = projectData,
                ElevationGuid = Guid.Parse(elevationGuidApi),
                VersionGuid = Guid.Parse(elevationVersionGuidApi),
                Number = GetStringFromPtr(elevationDataApi.ElevationNo()),
                Height = elevationDataApi.Height(),
                Width = elevationDataApi.Width(),
                UValue = elevationDataApi.UValue(),
                System = GetStringFromPtr(elevationDataApi.System()),
                AutomaticDescription = GetStringFromPtr(elevationDataApi.AutomaticDescription()),
                ModelDescription = GetStringFromPtr(elevationDataApi.ModelDescription()),
                ShortDescription = GetStringFromPtr(elevationDataApi.ShortDescription()),
                IsAlternative = elevationDataApi.IsAlternative(),
                IsFinished = elevationIsFinishedApi,
                IsLocked = elevationIsLockedApi,
                IsDeleted = elevationIsDeletedApi,
                PreviewImage = imageData,
                ElevationInstanceData = elevationInstanceDataList.ToArray()
            };

            return true;
        }

        /// <summary>
        /// Renders the drawing at 200 by 200 in the given format. plainDrawing is inverted into
        /// both optional-content flags, so true asks for the drawing without dimensions and text.
        /// Returns false only when rendering fails.
        /// </summary>
        private static bool TryCreateImageData(ElevationDataDrawing elevationDataDrawingApi, ElevationDataDrawingFormat elevationDataDrawingFormatApi, bool plainDrawing, out ImageData imageData)
        {
            imageData = null;

            if (!elevationDataDrawingApi.GetDrawingOptionalWithDimensionsAndText(elevationDataDrawingFormatApi,
                200,
                200,
                out var previewImage,
                !plainDrawing,
                !plainDrawing))
                return false;

            byte[] imageContent;
            using (var streamWrapper = new StreamWrapper(previewImage, false))
            using (var memoryStream = new MemoryStream())
            {
                // Rewinds to the start before copying, so the whole image is captured wherever the
                // rendering left the stream position.
                streamWrapper.Position = 0;
                streamWrapper.CopyTo(memoryStream);

                imageContent = memoryStream.ToArray();
            }

            imageData = new ImageData
            {
                ImageContent = imageContent,
                ImageType = ConvertImageFormat(elevationDataDrawingFormatApi)
            };

            return true;
        }

        /// <summary>
        /// Maps the three library drawing formats to the connector's image types. Any other value
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private static ImageType ConvertImageFormat(ElevationDataDrawingFormat elevationDataDrawingFormatApi)
        {
            switch (elevationDataDrawingFormatApi)
            {
                case ElevationDataDrawingFormat.EMF:
                    return ImageType.Emf;

                case ElevationDataDrawingFormat.PNG:
                    return ImageType.Png;

                case ElevationDataDrawingFormat.JPG:
                    return ImageType.Jpeg;

                default:
                    throw new ArgumentOutOfRangeException(nameof(elevationDataDrawingFormatApi), elevationDataDrawingFormatApi, null);
            }
        }

        /// <summary>
        /// Requires only the project GUID. Name and person in charge become null when their
        /// pointers are zero.
        /// </summary>
        private static bool TryCreateProjectData(ProjectData projectDataApi, out Abstraction.Data.ProjectData projectData)
        {
            projectData = null;

            if (projectDataApi == null)
                return false;

            var projectGuidApi = GetStringFromPtr(projectDataApi.Guid());
            if (projectGuidApi == null)
                return false;

            projectData = new Abstraction.Data.ProjectData
            {
                ProjectGuid = Guid.Parse(projectGuidApi),
                ProjectName = GetStringFromPtr(projectDataApi.Name()),
                PersonInCharge = GetStringFromPtr(projectDataApi.PersonInCharge())
            };

            return true;
        }

        /// <summary>
        /// Shared by GetElevation, DeleteElevation and RestoreElevation. It accepts a null project,
        /// returning false, so callers can pass the lookup result straight through.
        /// </summary>
        private static bool GetElevationFromProject(Guid elevationGuid, out ElevationData elevationData, LogiDllProject projectApi)
        {
            elevationData = null;

            if (projectApi == null)
                return false;

            using (var currentElevationDataApi = projectApi.GetCurrentElevationData(elevationGuid.ToString("B")))
            {
                if (currentElevationDataApi == null)
                    return false;

                using (var projectDataApi = projectApi.GetProjectData())
                    return TryCreateElevationData(projectDataApi, currentElevationDataApi, out elevationData);
            }
        }

        #endregion IntToObjectMapping

        #region DllImport

        /// <summary>
        /// An input IntPtr remains alive as long as the application. Hence allocated memory must be freed after using the IntPtr.
        /// </summary>
        private static string GetStringFromPtr(IntPtr value)
        {
            // Zero means the library returned no string. Every non-zero pointer given here is
            // freed with FreeCoTaskMem, so it must not be used or passed in again afterwards.
            if (value == IntPtr.Zero)
                return null; // No Guid

            var guidString = Marshal.PtrToStringUni(value);
            Marshal.FreeCoTaskMem(value);

            return guidString;
        }

        #endregion DllImport

        #region IDisposable Members

        public void Dispose()
        {
            // Releases the project center first, then the general API, and the proxy last. Each
            // field is nulled so that a second Dispose call does nothing.
            _logiDllProjectCentre?.Dispose();
            _logiDllProjectCentre = null;

            _logiDllGeneral?.Dispose();
            _logiDllGeneral = null;

            _apiProxy?.Dispose();
            _apiProxy = null;
        }

        #endregion IDisposable Members
    }
}
