using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Telmelia.BIM.Revit.Api;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.BIM.Revit.Elevation.Import;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using Telmelia.BIM.Shared;
using Telmelia.BIM.Shared.Logging;
using Telmelia.Framework.Translation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.BIM.Revit.Commands.LogiDll
{
    /// <summary>
    /// Represents the split elevations command.
    /// </summary>
    public sealed class ApiSplitElevationsCommand : ApiAccessingCommand
    {
        /// <summary>
        /// Execute valtevio accessing command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        /// <param name="connectorService"> THe connector service.</param>
        /// <returns>The execution result.</returns>
        protected override RevitCommandResult ExecuteApiAccessingCommand(RevitCommandParameter parameter, IConnectorService connectorService)
        {
            // Validate arguments
            if (parameter is null)
                throw new ArgumentNullException(nameof(parameter));
            if (connectorService is null)
                throw new ArgumentNullException(nameof(connectorService));

            // Get the active ui document from the command parameter
            var uiDocument = parameter.UiApplication.ActiveUIDocument;

            // Check if the api supports the feature
            var featureSupportResult = connectorService.FeatureSupported("CloneElevation");
            // Unknown means the support check gave no answer, so the command fails without a
            // message; any known state other than Supported tells the user the feature is missing.
            if (featureSupportResult.FeatureSupport == Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data.FeatureSupport.Unknown)
            {
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }
            else if (featureSupportResult.FeatureSupport != Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data.FeatureSupport.Supported)
            {
                ShowFeatureNotSupportedMessage();
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }

            // Get the selected elevation and check if only one is selected.
            if (!IsSingleElevationSelected(uiDocument, out var elevationGuid, out var elementCreatorPlugin))
            {
                // The availability check requires exactly one elevation in the selection, so
                // reaching this line means the selection changed between the availability check
                // and execution.
                throw new InvalidOperationException("Selection is invalid.");
            }

            // Get the elevation data from the api
            var elevationResult = connectorService.GetElevation(new[] { elevationGuid });

            // Check if the elevation was found.
            if ((elevationResult.ElevationData?.Length ?? 0) == 0)
            {
                ShowNotFoundMessage();
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }

            // Get all fenestration elements for the selected elevation
            var elevationElements = GetFenestrationElements(uiDocument.Document, elevationGuid).ToList();

            // Get list of instance guids of the fenestration elements.
            var elevationInstanceGuids = elevationElements
                .Select(item => item.ElementOrigin)
                .Cast<LogiKalElementOrigin>()
                .Select(item => item.InstanceGuid)
                .ToList();

            // Check if the instance guids are valid.
            // If the instance guid is empty or in the list is a duplicate element,
            // it is not synchronized.
            if (elevationInstanceGuids.HasDuplicates() || elevationInstanceGuids.Contains(Guid.Empty))
            {
                // Instance guids must be unique and non-empty for each element to map to exactly
                // one instance in the external tool; otherwise the model is not synchronized and
                // the split is refused.
                ShowRequireSynchronizationMessage();
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }

            // Get the elevation data.
            var elevationData = elevationResult.ElevationData.Single();

            // Get the instance guids from the elvation data.
            var apiElevationInstanceGuids = elevationData.ElevationInstanceData
                .Select(item => item.InstanceGuid)
                .ToList();

            // Check if instances data is correct. There must be one to one relationship between the elements
            // and the instances data.
            var allApiElementExistInLogikal = apiElevationInstanceGuids.All(elevationInstanceGuids.Contains);
            // The guid containment check runs in one direction only; the equal count, together
            // with the duplicate check above, makes the mapping one to one. Example: 3 elements
            // with guids A,B,C and API guids A,B pass the containment check but fail here because
            // 2 is not 3.
            var apiElevationInstanceCountsMatches = apiElevationInstanceGuids.Count == elevationInstanceGuids.Count;
            if (!allApiElementExistInLogikal || !apiElevationInstanceCountsMatches)
            {
                // Any mismatch stops the command before anything is cloned, so the external tool
                // is not changed.
                ShowRequireSynchronizationMessage();
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }

            // Prompt fenestration elements from the user
            var newElevationelementReferences = FenestrationElementSelectionPrompt(uiDocument, elevationGuid).ToList();

            // Check if the fenestration elements can be splitted.
            if (newElevationelementReferences.Count == 0)
            {
                // An empty list comes from a cancelled or invalid pick and is reported as
                // Cancelled, not Failed, with nothing cloned or changed.
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Cancelled);
            }
            // Clone the existing elevation
            var cloneResult = connectorService.CloneElevation(
                elevationData.ElevationGuid,
                elevationData.ProjectData.ProjectGuid,
                newElevationelementReferences.Count);

            // The clone is created with one instance for each selected element, so later the new
            // instance guids line up with the picked references.
            if ((cloneResult.ElevationData?.Length ?? 0) == 0)
            {
                ShowSplitErrorMessage();
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }

            // Update the existing elevation instances
            if (!TrySynchronizeExistingElevation(
                parameter.EnvironmentSettings,
                connectorService,
                elevationGuid,
                elevationElements,
                newElevationelementReferences))
            {
                // Failure here leaves the clone from the step above in the external tool, because
                // nothing in this method removes it.
                ShowSplitErrorMessage();
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }

            // Get the newly created cloned elevation data
            var newElevationData = cloneResult.ElevationData.Single();

            // Get the instance guids of the newly created cloned elevation instances
            var newElevationInstanceGuids = newElevationData.ElevationInstanceData
                .Select(item => item.InstanceGuid)
                .ToList();

            // Export the new elevation to l2b format.
            var exportResult = connectorService.ExportL2B(new[] { newElevationData.ElevationGuid });

            // Check if the export succeeded.
            if ((exportResult.ElevationExportFailures?.Length ?? 0) != 0)
            {
                // A failed export returns without a message, and the clone and the changes to the
                // original elevation stay in place.
                return new RevitCommandResult(Autodesk.Revit.UI.Result.Failed);
            }

            // Get the exported l2b filename.
            var importFilepath = exportResult.Filenames.Single();

            // The importer result is disposed when this block ends, so the imported elevation is
            // only used inside it.
            using (var importResult = new L2BProjectImporter().ReadFromFile(importFilepath))
            {
                // Get the imported elevation.
                var importElevation = importResult
                    .Projects.SelectMany(project => project.Elevations)
                    .Single();

                // Get whether the element shold be pinned.
                var isElementPinned = parameter.EnvironmentSettings.PinElementSettings.IsPinned;

                // Create the elevation generator
                var generator = new ElevationFamilyGenerator(
                    uiDocument.Document,
                    parameter.UiApplication.MainWindowHandle,
                    parameter.ConfigurationKey,
                    parameter.EnvironmentSettings,
                    parameter.EnvironmentInformation);

                // Create the assignment
                var instanceAssignment = CreateElevationElementInstanceAssignment(
                    uiDocument.Document,
                    newElevationelementReferences,
                    newElevationInstanceGuids);

                // Crate the work provider.
                var provider = new SynchronizationElevationWorkProvider(
                    importElevation,
                    uiDocument.Document,
                    isElementPinned,
                    instanceAssignment);

                // Run the generator
                var generateResult = generator.Generate(new IElevationWorkProvider[] { provider });

                // Delete the .l2b file.
                if (System.IO.File.Exists(importFilepath))
                {
                    // The temporary export file is deleted only after generation; if Generate
                    // throws, the file stays on disk.
                    System.IO.File.Delete(importFilepath);
                }

                // The result reflects only the generation; the changes made in the external tool
                // are not rolled back on failure.
                return new RevitCommandResult(generateResult ? Autodesk.Revit.UI.Result.Succeeded : Autodesk.Revit.UI.Result.Failed);
            }
        }

        /// <summary>
        /// Creates a fenestration element instance data assignemnt for a synchronization elevation work provider.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="elementReferences">The element reference.</param>
        /// <param name="instanceGuids">The instance guids.</param>
        /// <returns>The instance guid assignments.</returns>
        private static Dictionary<FenestrationElementInformation, Guid?> CreateElevationElementInstanceAssignment(
            Document document,
            IReadOnlyList<Reference> elementReferences,
            IReadOnlyList<Guid> instanceGuids)
        {
            // Create instance guid queue to assign them to a new or existing fenestration element.
            var queue = new Queue<Guid>(instanceGuids);

            // Keys are compared with FenestrationElementComparer, so two references that resolve
            // to equal element information make Add throw.
            var result = new Dictionary<FenestrationElementInformation, Guid?>(new FenestrationElementComparer());
            foreach (var elementReference in elementReferences)
            {
                // References that do not resolve to fenestration information are skipped without
                // using up a guid, so later elements take the next guid in order.
                var element = document.GetElement(elementReference.ElementId);
                if (!FenestrationElementInformationCollector.TryCollectFrom(element, out var elementInformation))
                {
                    continue;
                }

                // Get the instance guid in dequeue operation where the result is null,
                // if there aren't any elements in the queue.
                Guid? elementinstanceGuid = null;
                // If there are more elements than guids, the extra elements get null instead of an
                // exception; with 3 elements and 2 guids the third maps to null.
                if (queue.Count > 0)
                {
                    elementinstanceGuid = queue.Dequeue();
                }

                // Add the instance information to the dictionary.
                result.Add(elementInformation, elementinstanceGuid);
            }

            return result;
        }

        /// <summary>
        /// Try to update the changed instance data according whether there are more elements or less elements.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="connectorService">The connector service.</param>
        /// <param name="elevationGuid">The elevation guid.</param>
        /// <param name="elevationInformations">The elevation informations.</param>
        /// <param name="elementReferencesToSplit">The selected element to split.</param>
        /// <returns>True, if the synchronization of the original elevation succeeded; otherwise, false.</returns>
        private static bool TrySynchronizeExistingElevation(
            EnvironmentSettings settings,
            IConnectorServiceApiFunctions connectorService,
            Guid elevationGuid,
            IReadOnlyCollection<FenestrationElementInformation> elevationInformations,
            IReadOnlyList<Reference> elementReferencesToSplit)
        {
            // If the whole elevation is picked, the counts are equal and the original keeps no
            // instances, so it is made an alternative or deleted below.
            var hasMoreInstancesThenElement = elevationInformations.Count > elementReferencesToSplit.Count;

            // If the remaining element selection is smaller than the total element count.
            // Update the instance date.
            if (hasMoreInstancesThenElement)
            {
                // Get ordered guids
                var orderedInstanceGuids = elementReferencesToSplit
                    .Select(elementReference =>
                        elevationInformations.Single(elevationInformation =>
                            elevationInformation.Element.Id == elementReference.ElementId))
                    .Select(item => item.ElementOrigin)
                    .Cast<LogiKalElementOrigin>()
                    .Select(elementOrigin => elementOrigin.InstanceGuid)
                    .ToArray();

                // Update the elevation and check if it succeeded.
                var updateResult = connectorService.ChangeElevationInstances(elevationGuid, 0, orderedInstanceGuids);
                // Instances are passed in the order of the selected references; an element picked
                // outside elevationInformations makes Single throw.
                return updateResult.ElevationData != null;
            }

            // Check if the settings allow deleting or making unused elevations an alternative elevation.
            if (settings.SynchronizationSettings.ZeroInstanceElementsToAlternative)
            {
                // Update the existing elevation data
                var updateResult = connectorService.SetElevationAlternative(elevationGuid, true);
                // An alternative elevation is kept in the external tool but marked unused, and
                // deletion is skipped.
                return (updateResult.ElevationData?.Length ?? 0) != 0;
            }

            // Delete the elevation
            var deleteResult = connectorService.DeleteElevation(elevationGuid);
            // Success is judged only by whether elevation data came back from the delete call.
            return (deleteResult.ElevationData?.Length ?? 0) != 0;
        }

        /// <summary>
        /// Shows message box that shows the synchronization was not executed.
        /// </summary>
        private static void ShowRequireSynchronizationMessage()
        {
            // The German text is the translation key passed to Tx, so changing it breaks the
            // lookup of existing translations.
            var message = GlobalTranslation.Instance.Tx("Die Position ist nicht vollständig synchronisiert. Sie müssen die Position synchronisieren um die Position aufteilen zu können.");
            EnhancedMessageBoxViewFactory.ShowDialog(message, string.Empty, false);
        }

        /// <summary>
        /// Shows the message that the the element was not found.
        /// </summary>
        private static void ShowNotFoundMessage()
        {
            var message = GlobalTranslation.Instance.Tx("Die Position konnte über die API nicht gefunden werden.");
            EnhancedMessageBoxViewFactory.ShowDialog(message, string.Empty, false);
        }

        /// <summary>
        /// Shows the split error message.
        /// </summary>
        private static void ShowSplitErrorMessage()
        {
            var message = GlobalTranslation.Instance.Tx("Die Position konnte nicht aufgeteilt werden.");
            EnhancedMessageBoxViewFactory.ShowDialog(message, string.Empty, false);
        }

        /// <summary>
        /// Prompts the Fenestration element selection user input.
        /// </summary>
        /// <param name="uiDocument">The ui document.</param>
        /// <param name="elevationGuid">The elevation guid.</param>
        /// <returns>The selected fenestration elements.</returns>
        private static IList<Reference> FenestrationElementSelectionPrompt(UIDocument uiDocument, Guid elevationGuid)
        {
            // The prompt text is a translation key as well.
            var message = GlobalTranslation.Instance.Tx("Wählen Sie die Elemente aus, welche aufgeteilt werden sollen.");

            // The selection filter.
            var filter = new ApiSingleElevationsSelectionFilter(elevationGuid);

            // Calculate the current selected elements.
            var selectedElementReferences = uiDocument.Selection.GetElementIds()
                .Select(elementId => uiDocument.Document.GetElement(elementId))
                .Where(filter.AllowElement)
                .Select(element => new Reference(element))
                .ToList();

            // The current selection, narrowed to elements of this elevation, is passed in so the
            // user starts from it.
            try
            {
                // Return the prompt result
                return uiDocument.Selection.PickObjects(ObjectType.Element, filter, message, selectedElementReferences);
            }
            catch (Exception ex)
            {
                // Log the exception message if the operation is cancelled.
                if (ex is Autodesk.Revit.Exceptions.OperationCanceledException operationCanceledException)
                {
                    // Pressing Escape in the pick is normal, so it is logged at normal priority
                    // and turned into an empty result that the caller treats as cancelled.
                    LoggerSingleton.Instance.AddMessage(operationCanceledException.Message, LoggerPriority.Normal);
                    return Array.Empty<Reference>();
                }

                // Log the exception message if an invalid operation happens.
                if (ex is Autodesk.Revit.Exceptions.InvalidOperationException invalidOperationException)
                {
                    // Revit's own InvalidOperationException, for example when picking is not
                    // possible in the current state, is also turned into an empty result.
                    LoggerSingleton.Instance.AddMessage(invalidOperationException.Message, LoggerPriority.Normal);
                    return Array.Empty<Reference>();
                }

                // Log Exception.
                LoggerSingleton.Instance.AddException(ex);

                // Rethrow for further handling.
                throw;
            }
        }

        /// <summary>
        /// Get the fenestration elements that belong to the given elevation.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="elevationGuid">The elevation guid.</param>
        /// <returns>The fenestration elements of the elevation.</returns>
        private static IEnumerable<FenestrationElementInformation> GetFenestrationElements(
            Document document,
            Guid elevationGuid)
        {
            // Find all logikal elements.
            foreach (var information in FenestrationElementInformationCollector.CollectFrom(document))
            {
                // If origin is LogiKal and belongs to the elevation.
                if (information.ElementOrigin is LogiKalElementOrigin logiKalElementOrigin &&
                    elevationGuid.Equals(logiKalElementOrigin.Guid))
                {
                    // Lazy enumeration: the document is walked when the caller enumerates, and the
                    // caller materializes it with ToList.
                    yield return information;
                }
            }
        }

        /// <summary>
        /// Check if the selection only contains one elevation.
        /// </summary>
        /// <param name="uiDocument">The ui document</param>
        /// <param name="elevationGuid">The elevation guid.</param>
        /// <param name="elementCreatorPlugin">The elements creator plugin.</param>
        /// <returns>True, if the selection only contains one elevation and the elevation guid is set.</returns>
        private static bool IsSingleElevationSelected(
            UIDocument uiDocument,
            out Guid elevationGuid,
            out Guid elementCreatorPlugin)
        {
            // Out values are set first so every early false return leaves them empty.
            elevationGuid = Guid.Empty;
            elementCreatorPlugin = Guid.Empty;

            // Null means no elevation has been seen yet; an empty selection ends with null and
            // returns false.
            var selectedElevationGuid = (Guid?)null;
            foreach (var element in uiDocument.Selection.GetElementIds().Select(elementId => uiDocument.Document.GetElement(elementId)))
            {
                if (!FenestrationElementInformationCollector.TryCollectFrom(element, out var information))
                {
                    // A single non-fenestration or non-LogiKal element in the selection makes the
                    // whole selection invalid.
                    return false;
                }

                if (!(information.ElementOrigin is LogiKalElementOrigin logiKalElementOrigin))
                {
                    return false;
                }

                // The creator plugin is taken from the last element looked at; elements from
                // different plugins but the same elevation are not rejected.
                elementCreatorPlugin = information.ElementCreatorPlugin;
                if (selectedElevationGuid is null)
                {
                    selectedElevationGuid = logiKalElementOrigin.Guid;
                    continue;
                }

                if (selectedElevationGuid.Value.Equals(logiKalElementOrigin.Guid))
                {
                    continue;
                }

                // Elements from two different elevations make the selection invalid.
                return false;
            }

            elevationGuid = selectedElevationGuid ?? Guid.Empty;
            return selectedElevationGuid.HasValue;
        }

        /// <summary>
        /// Return whether the api accessing command is available.
        /// Check whether the current view is allowed for the element placement:
        /// Not Allowed in Template Views, Schedules and for Note Blocks.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        /// <returns>True, if the api accessing command is available; otherwise, false.</returns>
        protected override bool IsApiAccessingCommandAvailable(RevitCommandParameter parameter)
        {
            var uiDocument = parameter.UiApplication.ActiveUIDocument;
            // The creator plugin check limits the command to elements made by this configuration.
            return ViewPlacementValidator.IsElementPlacementAllowed(uiDocument.ActiveView) && 
                IsSingleElevationSelected(uiDocument, out _, out var elementCreatorPlugin) &&
                elementCreatorPlugin == parameter.ConfigurationKey;
        }
    }
}
