/*
 * Keeps one controller item per elevation Guid, pairing the fenestration elements placed in the
 * Revit document with the elevation record fetched through the connector service. It then pushes
 * the chosen items' instance changes back to that service and regenerates families from the
 * exported L2B files. Update has to run before SynchronizeElements. It groups the owned elements
 * by origin Guid, adds or optionally removes items, rebuilds each item's sub items while reusing
 * the matching ones, and fetches API data. SynchronizeElements reconciles the instance counts,
 * maps each element to an instance Guid, exports, imports and deletes the exported files, and
 * hands one work provider per elevation to the family generator. The item dictionary is the state
 * these methods share, and enumerating the controller yields its items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Elevation.Import;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using Telmelia.BIM.Shared.Collections;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
  public sealed class SynchronizationController : IEnumerable<SynchronizationControllerItem>
  {
    #region Fields

    private readonly Document _document;
    /// <summary>
    /// Passed on only to the ElevationFamilyGenerator in SynchronizeElements.
    /// </summary>
    private readonly IntPtr _mainWindowHandle;
    private readonly EnvironmentSettings _environmentSettings;
    private readonly EnvironmentInformation _environmentInformation;
    /// <summary>
    /// Filters which document elements count as owned in GetOwnedRevitElevationEntriesWithVersions,
    /// and is also handed to the family generator.
    /// </summary>
    private readonly Guid _configurationKey;
    private readonly IConnectorService _connectorService;

    /// <summary>
    /// These three messages are translated once per controller and returned as failure text from
    /// SynchronizeElements.
    /// </summary>
    private readonly string _noElementsToSynchronize = Framework.Translation.GlobalTranslation.Instance.Tx("Es wurden keine Elemente zum Synchronisieren gefunden.", 1000, 381);
    private readonly string _noElementsToSynchronizeSelected = Framework.Translation.GlobalTranslation.Instance.Tx("Es wurden keine Elemente zum Synchronisieren ausgewählt.", 1000, 382);
    private readonly string _unableToSynchronize = Framework.Translation.GlobalTranslation.Instance.Tx("Der Synchronisierungsvorgang konnte nicht abgeschlossen werden.", 1000, 383);

    #endregion

    #region CTOR

    /// <summary>
    /// The reference arguments are null-checked here, while the window handle and configuration key
    /// are value types and are stored unchecked.
    /// </summary>
    public SynchronizationController(Document document, IntPtr mainWindowHandle, EnvironmentSettings environmentSettings, EnvironmentInformation environmentInformation, IConnectorService connectorService, Guid configurationKey)
    {
      _document = document ?? throw new ArgumentNullException(nameof(document));
      _mainWindowHandle = mainWindowHandle;
      _environmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
      _environmentInformation = environmentInformation ?? throw new ArgumentNullException(nameof(environmentInformation));
      _connectorService = connectorService ?? throw new ArgumentNullException(nameof(connectorService));
      _configurationKey = configurationKey;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Keyed by elevation Guid and kept across Update calls, so an item's Synchronize choice and
    /// its reused sub items survive a refresh.
    /// </summary>
    private readonly Dictionary<Guid, SynchronizationControllerItem> _synchronizationControllerItems = new Dictionary<Guid, SynchronizationControllerItem>();

    /// <summary>
    /// When false, an item whose elevation no longer has elements in the document is kept, and
    /// Update gives it an empty sub item list.
    /// </summary>
    public bool RemoveExistingItemsWithoutElements { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Example with items {A,B}, document elevations {B,C}, trySkipUpdateApiElevations true and no
    /// removal: C is added, A stays with no sub items, and the service is queried for C only.
    /// </summary>
    public SynchronizationControllerResult Update(bool trySkipUpdateApiElevations)
    {
      var elevationEntries = GetOwnedRevitElevationEntriesWithVersions(_document, _configurationKey);

      // Computed before new items are added, so the first call, with an empty dictionary, always
      // fetches API data for every elevation.
      var addApiElevationData = _synchronizationControllerItems.Count == 0 || !trySkipUpdateApiElevations;
      var revitElevationGuids = elevationEntries.Keys.ToList();
      var existingElevationGuids = _synchronizationControllerItems.Keys.ToList();

      var elevationInformationFoundInRevit = new HashSet<Guid>();

      // Both sides are list snapshots, so adding to the dictionary inside the loop does not
      // disturb the enumeration.
      foreach (var newElevationGuid in revitElevationGuids.Except(existingElevationGuids))
      {
        // Newly found elevations are always queried, even when API updates of existing items are
        // skipped.
        elevationInformationFoundInRevit.Add(newElevationGuid);

        var synchronizationControllerItem = new SynchronizationControllerItem(newElevationGuid);
        _synchronizationControllerItems.Add(newElevationGuid, synchronizationControllerItem);
      }

      if (RemoveExistingItemsWithoutElements)
      {
        // Uses the key snapshot taken before the additions, so items added in this call are never
        // removed.
        foreach (var removableElevationGuid in existingElevationGuids.Except(revitElevationGuids))
        {
          _synchronizationControllerItems.Remove(removableElevationGuid);
        }
      }

      foreach (var synchronizationControllerItem in _synchronizationControllerItems.Values)
      {
        // Runs for every item, including ones with no elements left, which get an empty list.
        var synchronizationControllerSubItems = RecreateSynchronizationControllerSubItems(elevationEntries, synchronizationControllerItem);

        // Cleared and refilled in place, because the recreated list can hold the same sub item
        // objects.
        synchronizationControllerItem.SubItems.Clear();
        synchronizationControllerItem.SubItems.AddRange(synchronizationControllerSubItems);

        synchronizationControllerItem.TrySetMostRecentFamilySymbol();
      }

      if (addApiElevationData)
      {
        foreach (var synchronizationControllerItem in _synchronizationControllerItems.Keys)
          elevationInformationFoundInRevit.Add(synchronizationControllerItem);
      }

      // The service is called only when there is at least one Guid to ask for.
      if (elevationInformationFoundInRevit.Count > 0)
      {
        var elevationResponse = _connectorService.GetElevation(elevationInformationFoundInRevit.ToArray());

        // Items missing from the response keep their previous ApiElevationData, which is null for
        // new items, and SynchronizeElements skips those.
        foreach (var elevationData in elevationResponse.ElevationData)
        {
          _synchronizationControllerItems[elevationData.ElevationGuid].ApiElevationData = elevationData;
        }
      }

      // Update reports no failure result of its own.
      return new SynchronizationControllerResult(SynchronizationControllerResultType.Succeeded);
    }

    public SynchronizationControllerResult SynchronizeElements()
    {
      if (_synchronizationControllerItems.Count == 0)
      {
        return new SynchronizationControllerResult(SynchronizationControllerResultType.Failed, _noElementsToSynchronize);
      }

      // Only items marked to synchronize and already holding API data take part.
      var synchronizationControllerItemsToSynchronize = _synchronizationControllerItems.Select(item => item.Value).Where(item => item.Synchronize && item.ApiElevationData != null).ToList();

      if (synchronizationControllerItemsToSynchronize.Count == 0)
      {
        return new SynchronizationControllerResult(SynchronizationControllerResultType.Failed, _noElementsToSynchronizeSelected);
      }

      var synchronizationControllerItemsSynchronized = new Dictionary<Guid, Dictionary<FenestrationElementInformation, Guid?>>();

      foreach (var synchronizationControllerItem in synchronizationControllerItemsToSynchronize)
      {
        // The first failing item stops the whole run, and service changes already made for earlier
        // items in the loop stay in place.
        var synchronizeInstancesResult = SynchronizeInstancesToApi(synchronizationControllerItem);
        if (synchronizeInstancesResult.Succeeded == false)
        {
          return new SynchronizationControllerResult(SynchronizationControllerResultType.Failed, _unableToSynchronize);
        }

        // Built after SynchronizeInstancesToApi replaced ApiElevationData, so the Guids of
        // instances the service just created can fill AddInstance sub items.
        var elementInstance = CreateElementInstanceAssignment(synchronizationControllerItem, true);

        // Items with no sub items are not exported, and if no item remains the call succeeds
        // without any export or generation.
        if (elementInstance.Values.Count > 0)
        {
          synchronizationControllerItemsSynchronized.Add(synchronizeInstancesResult.ElevationGuid, elementInstance);
        }
      }

      if (synchronizationControllerItemsSynchronized.Count == 0)
      {
        return new SynchronizationControllerResult(SynchronizationControllerResultType.Succeeded);
      }

      // Any reported export failure aborts before any file is read.
      var exportL2BResponse = _connectorService.ExportL2B(synchronizationControllerItemsSynchronized.Keys.ToArray());
      if (exportL2BResponse.ElevationExportFailures?.Length > 0)
      {
        return new SynchronizationControllerResult(SynchronizationControllerResultType.Failed, _unableToSynchronize);
      }

      var elevationFamilyGenerator = new ElevationFamilyGenerator(_document, _mainWindowHandle, _configurationKey, _environmentSettings,
        _environmentInformation);

      // The imported projects are collected in a DisposableList so they are disposed when this
      // block ends, including on the early returns.
      using (var projectExportInstances = new DisposableList<ProjectExportInstance>())
      {
        var l2BProjectImporter = new L2BProjectImporter();
        foreach (var filename in exportL2BResponse.Filenames)
        {
          var importedProjects = l2BProjectImporter.ReadFromFile(filename);

          // Each exported file is removed right after it has been read.
          if (File.Exists(filename))
            File.Delete(filename);

          projectExportInstances.Add(importedProjects);
        }

        var synchronizationElevationWorkProvider = new List<IElevationWorkProvider>();

        foreach (var modelElevation in projectExportInstances.SelectMany(importedProjects => importedProjects.Projects)
          .SelectMany(projects => projects.Elevations))
        {
          // Only elevations with a LogiKal origin get a work provider, and their origin Guid is
          // looked up among the exported keys to get that elevation's element-to-instance map.
          if (modelElevation.ElementOrigin is Elevation.Model.Origin.LogiKalElementOrigin logiKalElementOrigin)
          {
            var pinElement = _environmentSettings.PinElementSettings.IsPinned;
            var elementInstance = synchronizationControllerItemsSynchronized[logiKalElementOrigin.Guid];

            var elevationWorkProvider = new SynchronizationElevationWorkProvider(modelElevation, _document, pinElement, elementInstance);
            synchronizationElevationWorkProvider.Add(elevationWorkProvider);
          }
        }

        // An export that yields no usable elevation counts as a failure.
        if (synchronizationElevationWorkProvider.Count <= 0)
        {
          return new SynchronizationControllerResult(SynchronizationControllerResultType.Failed, _unableToSynchronize);
        }

        // A false result from Generate is reported as Cancelled, not Failed.
        if (elevationFamilyGenerator.Generate(synchronizationElevationWorkProvider.ToArray()) == false)
        {
          return new SynchronizationControllerResult(SynchronizationControllerResultType.Cancelled);
        }
      }

      return new SynchronizationControllerResult(SynchronizationControllerResultType.Succeeded);
    }

    /// <summary>
    /// Adds are the AddInstance sub items, and deletes are recorded instance Guids that no
    /// SetInstance sub item references. Example: recorded {g1,g2,g3} with sub items Set g1, Add,
    /// Add and Unset gives 2 adds and deletes {g2,g3}, so 3+2-2=3 remain and the instance change
    /// branch runs. A total of zero instead sets the elevation as an alternative or deletes it,
    /// depending on settings.
    /// </summary>
    private SynchronizeInstancesResult SynchronizeInstancesToApi(SynchronizationControllerItem itemToSynchronize)
    {
      var elementInstancesToAdd = itemToSynchronize.SubItems.Count(subItemToSynchronize => subItemToSynchronize.ElevationInstance.Task == ElevationInstanceTask.AddInstance);
      var currentRecordedInstances = itemToSynchronize.ApiElevationData.ElevationInstanceData
                                       .Select(elementInstanceData => elementInstanceData.InstanceGuid)
                                       .ToList();

      var currentlyAssignedInstances = itemToSynchronize.SubItems.Where(subItemToSynchronize => subItemToSynchronize.ElevationInstance.Task == ElevationInstanceTask.SetInstance)
                                                        .Select(subItemToSynchronize => subItemToSynchronize.ElevationInstance.Guid)
                                                        .ToList();

      // Instances referenced only by UnsetInstance or AddInstance sub items are also deleted here.
      var elementInstancesToDelete = currentRecordedInstances.Except(currentlyAssignedInstances).ToArray();

      ElevationData apiElevationData;

      // The remaining instance count decides whether the elevation keeps instances or is retired.
      if (itemToSynchronize.ApiElevationData.ElevationInstanceData.Length + elementInstancesToAdd - elementInstancesToDelete.Length > 0)
      {
        // A deleted elevation is restored first so that its instances can be changed.
        if (itemToSynchronize.ApiElevationData.IsDeleted)
        {
          var restoreElevationResponse = _connectorService.RestoreElevation(itemToSynchronize.ElevationGuid);

          if ((restoreElevationResponse.ElevationData?.Length ?? 0) == 0)
          {
            LoggerSingleton.Instance.AddMessage($"Unable to restore elevation {itemToSynchronize.ElevationGuid:B}");
            return new SynchronizeInstancesResult(itemToSynchronize.ElevationGuid, false);
          }
        }

        // An elevation that will hold instances again is taken out of the alternative state before
        // the change.
        if (itemToSynchronize.ApiElevationData.IsAlternative)
        {
          var deleteAlternativeResponse = _connectorService.SetElevationAlternative(itemToSynchronize.ElevationGuid, false);

          if ((deleteAlternativeResponse.ElevationData?.Length ?? 0) == 0)
          {
            LoggerSingleton.Instance.AddMessage($"Unable to unset alternative on elevation {itemToSynchronize.ElevationGuid:B}");
            return new SynchronizeInstancesResult(itemToSynchronize.ElevationGuid, false);
          }
        }

        // This response carries a single ElevationData object, unlike the array responses in the
        // other branches.
        var elevationResponse = _connectorService.ChangeElevationInstances(itemToSynchronize.ElevationGuid, elementInstancesToAdd, elementInstancesToDelete);
        if (elevationResponse.ElevationData == null)
        {
          LoggerSingleton.Instance.AddMessage($"Unable to change amount of instances of elevation {itemToSynchronize.ElevationGuid:B}");
          return new SynchronizeInstancesResult(itemToSynchronize.ElevationGuid, false);
        }
        apiElevationData = elevationResponse.ElevationData;
      }
      else if (_environmentSettings.SynchronizationSettings.ZeroInstanceElementsToAlternative)
      {
        var setAlternativeResponse = _connectorService.SetElevationAlternative(itemToSynchronize.ElevationGuid, true);
        if ((setAlternativeResponse.ElevationData?.Length ?? 0) == 0)
        {
          LoggerSingleton.Instance.AddMessage($"Unable to set alternative on elevation {itemToSynchronize.ElevationGuid:B}");
          return new SynchronizeInstancesResult(itemToSynchronize.ElevationGuid, false);
        }
        // Single expects the response to hold exactly one elevation record.
        apiElevationData = setAlternativeResponse.ElevationData.Single();
      }
      else
      {
        var deleteElevationResponse = _connectorService.DeleteElevation(itemToSynchronize.ElevationGuid);
        if ((deleteElevationResponse.ElevationData?.Length ?? 0) == 0)
        {
          LoggerSingleton.Instance.AddMessage($"Unable to delete elevation {itemToSynchronize.ElevationGuid:B}");
          return new SynchronizeInstancesResult(itemToSynchronize.ElevationGuid, false);
        }
        apiElevationData = deleteElevationResponse.ElevationData.Single();
      }

      LoggerSingleton.Instance.AddMessage($"Synchronized instances of elevation {itemToSynchronize.ElevationGuid:B}");

      // Storing the returned record lets CreateElementInstanceAssignment work from the instance
      // list after the change.
      itemToSynchronize.ApiElevationData = apiElevationData;
      return new SynchronizeInstancesResult(itemToSynchronize.ElevationGuid, true);
    }

    /// <summary>
    /// Maps every sub item's element to an instance Guid. SetInstance keeps its own Guid,
    /// UnsetInstance maps to null, and AddInstance takes the next free recorded Guid, or null once
    /// none are left. Example: free queue {g4,g5} with three AddInstance sub items gives g4, g5 and
    /// null. With tryAssignUnassignedInstanceGuids false, every AddInstance maps to null.
    /// </summary>
    private static Dictionary<FenestrationElementInformation, Guid?> CreateElementInstanceAssignment(
      SynchronizationControllerItem synchronizationControllerItem,
      bool tryAssignUnassignedInstanceGuids)
    {
      var unassignedCurrentInstanceGuids = tryAssignUnassignedInstanceGuids ? CollectUnassignedInstanceGuids(synchronizationControllerItem) : new Queue<Guid>();

      // Uses FenestrationElementComparer, so two sub items whose elements compare equal cannot
      // both be added.
      var instanceGuidsAssignmentsToSynchronize =
        new Dictionary<FenestrationElementInformation, Guid?>(new FenestrationElementComparer());

      foreach (var subItemToSynchronize in synchronizationControllerItem.SubItems)
      {
        Guid? guidToAdd;
        switch (subItemToSynchronize.ElevationInstance.Task)
        {
          case ElevationInstanceTask.AddInstance:
            guidToAdd = unassignedCurrentInstanceGuids.Count > 0 ? unassignedCurrentInstanceGuids.Dequeue() : (Guid?)null;
            break;

          case ElevationInstanceTask.SetInstance:
            guidToAdd = subItemToSynchronize.ElevationInstance.Guid;
            break;

          case ElevationInstanceTask.UnsetInstance:
            guidToAdd = null;
            break;

          // Any task value outside the three handled cases throws.
          default:
            throw new ArgumentOutOfRangeException(
              nameof(subItemToSynchronize.ElevationInstance.Task), subItemToSynchronize.ElevationInstance.Task, null);
        }

        instanceGuidsAssignmentsToSynchronize.Add(subItemToSynchronize.FenestrationElementInformation, guidToAdd);
      }

      return instanceGuidsAssignmentsToSynchronize;
    }

    /// <summary>
    /// Returns recorded instance Guids that no SetInstance sub item holds, kept in recorded order,
    /// and Except also drops repeated Guids.
    /// </summary>
    private static Queue<Guid> CollectUnassignedInstanceGuids(SynchronizationControllerItem synchronizationControllerItem)
    {
      var recordedInstanceGuids = synchronizationControllerItem.ApiElevationData.ElevationInstanceData.Select(elementInstanceData => elementInstanceData.InstanceGuid).ToList();
      var assignedInstanceGuids = synchronizationControllerItem.SubItems.Where(subItemToSynchronize => subItemToSynchronize.ElevationInstance.Task == ElevationInstanceTask.SetInstance)
                                                               .Select(subItemToSynchronize => subItemToSynchronize.ElevationInstance.Guid)
                                                               .ToList();

      return new Queue<Guid>(recordedInstanceGuids.Except(assignedInstanceGuids));
    }

    /// <summary>
    /// Returns an empty list when the document has no elements for this elevation. Otherwise, each
    /// still-valid element reuses an existing sub item that compares equal, which keeps its
    /// instance task, or gets a new one. Sub items whose elements are no longer valid or no longer
    /// listed are dropped.
    /// </summary>
    private static IReadOnlyList<SynchronizationControllerSubItem> RecreateSynchronizationControllerSubItems(
      IReadOnlyDictionary<Guid, List<FenestrationElementInformation>> revitElevationEntries,
      SynchronizationControllerItem synchronizationControllerItem)
    {
      if (!revitElevationEntries.TryGetValue(synchronizationControllerItem.ElevationGuid, out var fenestrationElementInformation))
        return new List<SynchronizationControllerSubItem>();

      var fenestrationElementComparer = new FenestrationElementComparer();

      var newElementControllerSubItems = new List<SynchronizationControllerSubItem>();

      // Elements whose Revit objects are no longer valid are skipped.
      foreach (var fenestrationElement in fenestrationElementInformation.Where(fenestrationElement => fenestrationElement.Element.IsValidObject))
      {
        var item = synchronizationControllerItem.SubItems.Where(filterItem => filterItem.FenestrationElementInformation.Element.IsValidObject)
                                                .FirstOrDefault(filterItem => fenestrationElementComparer.Equals(filterItem.FenestrationElementInformation, fenestrationElement)) ??
                   CreateSynchronizationControllerSubItem(synchronizationControllerItem, fenestrationElement);

        newElementControllerSubItems.Add(item);
      }

      return newElementControllerSubItems;
    }

    /// <summary>
    /// A new sub item starts with SetInstance only when its element's stored API instance parameter
    /// exists and parses to a non-empty Guid. Otherwise it is returned with its initial task
    /// unchanged.
    /// </summary>
    private static SynchronizationControllerSubItem CreateSynchronizationControllerSubItem(SynchronizationControllerItem synchronizationControllerItem, FenestrationElementInformation fenestrationElementInformation)
    {
      var subItem = new SynchronizationControllerSubItem(synchronizationControllerItem.ElevationGuid, fenestrationElementInformation);

      if (!subItem.ParameterController.TryGetParameter(UnlinkedParameterDefinitionType.ApiElevationInstanceGuid, out var parameterElevationApiGuid))
        return subItem;

      if (!Guid.TryParse(parameterElevationApiGuid.String, out var elevationInstanceGuid) ||
          elevationInstanceGuid.Equals(Guid.Empty))
        return subItem;

      subItem.ElevationInstance.SetInstance(elevationInstanceGuid);

      return subItem;
    }

    /// <summary>
    /// Groups document elements by LogiKal origin Guid. An element is kept when its creator plugin
    /// equals the given key or equals Guid.Empty, and when its origin Guid is itself not
    /// Guid.Empty.
    /// </summary>
    private static Dictionary<Guid, List<FenestrationElementInformation>> GetOwnedRevitElevationEntriesWithVersions(Document document, Guid elementCreatorPlugin)
    {
      var elevationEntries = new Dictionary<Guid, List<FenestrationElementInformation>>();

      foreach (var fenestrationElementInformation in FenestrationElementInformationCollector.CollectFrom(document))
      {
        if (!fenestrationElementInformation.ElementCreatorPlugin.Equals(elementCreatorPlugin))
          if (!fenestrationElementInformation.ElementCreatorPlugin.Equals(Guid.Empty))
            continue;

        if (!(fenestrationElementInformation.ElementOrigin is Elevation.Model.Origin.LogiKalElementOrigin logiKalElementOrigin))
          continue;

        if (logiKalElementOrigin.Guid.Equals(Guid.Empty))
          continue;

        // The list for an origin Guid is created when its first element is seen.
        if (!elevationEntries.ContainsKey(logiKalElementOrigin.Guid))
          elevationEntries[logiKalElementOrigin.Guid] = new List<FenestrationElementInformation>();
        elevationEntries[logiKalElementOrigin.Guid].Add(fenestrationElementInformation);
      }

      return elevationEntries;
    }

    #endregion

    /// <summary>
    /// Yields the items in the dictionary's own order.
    /// </summary>
    public IEnumerator<SynchronizationControllerItem> GetEnumerator() => _synchronizationControllerItems.Values.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }
}
