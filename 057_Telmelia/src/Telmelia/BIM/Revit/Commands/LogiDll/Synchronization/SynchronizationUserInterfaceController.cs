/*
 * Drives the modal synchronization dialog. The dialog compares elements in the active Revit
 * document with elevation data from a connector service, and the user's choices end in a call to
 * SynchronizationController.SynchronizeElements. Synchronize wraps a loop that refreshes the
 * controller and warning analyzer, updates the shared SynchronizationWindowViewModel, shows the
 * window, and repeats until the user accepts or confirms cancelling. Every button and menu handler
 * built here changes controller state and then calls UpdateSynchronizationViewModel again. That
 * method matches view models to controller items by their Tag and reapplies warnings and the
 * accept lock. Critical warnings on selected items, and general critical warnings, disable
 * accepting until they are resolved.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Api.Transactions;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.Models;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Revit.Dialogs.Synchronization.Enums;
using Telmelia.BIM.Revit.Dialogs.Synchronization.ViewModels;
using Telmelia.BIM.Revit.Dialogs.Synchronization.Views;
using Telmelia.BIM.Revit.FamilyGeneration.Import;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.Framework.Core.Math.FloatingPointTools;
using Telmelia.Framework.Core.Windows.Extensions;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    /// <summary>
    /// One instance owns one controller, one analyzer and one window view model, and reuses them
    /// across every reopening of the dialog during a single Synchronize call.
    /// </summary>
    public sealed class SynchronizationUserInterfaceController
    {
        private readonly UIApplication _uiApplication;
        private readonly EnvironmentInformation _environmentInformation;
        private readonly EnvironmentSettings _environmentSettings;
        /// <summary>
        /// Both are built in the constructor on the same controller instance.
        /// UpdateSynchronizationViewModel always calls the controller's Update before the
        /// analyzer's AnalyzeProblems.
        /// </summary>
        private readonly SynchronizationController _synchronizationController;
        private readonly SynchronizationWarningAnalyzer _synchronizationWarningAnalyzer;

        /// <summary>
        /// A single view model lives as long as this controller. Each new window gets this same
        /// instance as DataContext, so item view models, their attached handlers and the chosen
        /// dialog style carry over between loop passes.
        /// </summary>
        private readonly SynchronizationWindowViewModel _synchronizationViewModel = new SynchronizationWindowViewModel();
        /// <summary>
        /// The action images are created once and shared by every action button that is rebuilt on
        /// each refresh.
        /// </summary>
        private readonly ImageSource _removeFamilyInstanceActionImage = ImageHelper.RemoveFamilyInstanceImage();
        private readonly ImageSource _addElevationInstanceActionImage = ImageHelper.CreateElevationImage();
        private readonly ImageSource _setElevationInstanceActionImage = ImageHelper.AssignElevationImage();
        private readonly ImageSource _unsetElevationInstanceAction = ImageHelper.DisconnectElevationImage();

        /// <summary>
        /// Resolved once at construction. This text is also used as the caption when a failed
        /// synchronization message is shown.
        /// </summary>
        private readonly string _synchronizationText =
            GlobalTranslation.Instance.Tx("Synchronisation", 0x3e8, 385);

        /// <summary>
        /// Used by ClearPreviewRow as the angle-bracketed placeholder content, with the next text
        /// as its tooltip.
        /// </summary>
        private readonly string _unknownText = GlobalTranslation.Instance.Tx("Unbekannt", 0x3e8, 99);

        private readonly string _unknownElevationText = GlobalTranslation.Instance.Tx(
            "Die verknüpfte Position konnte nicht gefunden werden.", 0x3e8, 386);

        /// <summary>
        /// Set to true by the placement button handler while the dialog is open. After the dialog
        /// returns false, the loop reads it to reopen the dialog directly instead of asking whether
        /// to cancel. It is reset at the start of each pass.
        /// </summary>
        private bool _reopeningRequired;

        /// <summary>
        /// Chooses which preview source GetPreviewImageSource tries first. A value other than the
        /// two handled members makes preview building throw ArgumentOutOfRangeException.
        /// </summary>
        public PreviewPreferation PreviewPreferation { get; set; }
        /// <summary>
        /// When true, the other preview source is tried if the preferred one produced no image.
        /// </summary>
        public bool UsePictureFallback { get; set; } = true;

        /// <summary>
        /// connectorService is only null-checked and handed to the SynchronizationController; it is
        /// not stored here.
        /// </summary>
        public SynchronizationUserInterfaceController(UIApplication uiApplication,
            EnvironmentSettings environmentSettings, EnvironmentInformation environmentInformation,
            IConnectorService connectorService, Guid configurationKey)
        {
            _uiApplication = uiApplication ?? throw new ArgumentNullException(nameof(uiApplication));
            _environmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
            _environmentInformation = environmentInformation ?? throw new ArgumentNullException(nameof(environmentInformation));
            if (connectorService == null)
                throw new ArgumentNullException(nameof(connectorService));
            // ActiveUIDocument is dereferenced here, so the UIApplication must have an open active
            // document when this controller is constructed.
            _synchronizationController =
                new SynchronizationController(_uiApplication.ActiveUIDocument.Document,
                    _uiApplication.MainWindowHandle, _environmentSettings, _environmentInformation,
                    connectorService, configurationKey);
            _synchronizationWarningAnalyzer = new SynchronizationWarningAnalyzer(_synchronizationController, _environmentSettings);
        }

        /// <summary>
        /// Seeds the dialog style radio from the settings, runs the loop, then writes the final
        /// radio choice back to the settings whatever the result. A cancelled or failed run
        /// therefore still stores the style the user picked. Returns true only when the controller
        /// reports Succeeded.
        /// </summary>
        public bool Synchronize()
        {
            _synchronizationViewModel.DialogStyleRadio = _environmentSettings.SynchronizationSettings.UseMasterDetailView
                ? SynchronizationDialogStyle.MasterDetailView
                : SynchronizationDialogStyle.OverviewAndDetailView;
            var result = ExecuteSynchronizationLoop();
            _environmentSettings.SynchronizationSettings.UseMasterDetailView =
                _synchronizationViewModel.DialogStyleRadio == SynchronizationDialogStyle.MasterDetailView;
            return result;
        }

        /// <summary>
        /// Returns true only on Succeeded. Failed shows the controller message and returns false,
        /// and Cancelled returns false silently. When the window returns false, the loop either
        /// reopens it directly (placement flag set) or asks whether to cancel; only a true answer
        /// leaves the loop with false.
        /// </summary>
        private bool ExecuteSynchronizationLoop()
        {
            // The first pass passes false to Update. Every later pass, after a placement import or
            // a declined cancel question, passes true for trySkipUpdateApiElevations.
            var trySkipUpdateApiElevations = false;
            while (true)
            {
                // Both resets are needed on each pass. A flag left true would skip the cancel
                // question on every later close. The placement handler sets DialogResult to false,
                // so it is cleared before the next window is shown.
                _reopeningRequired = false;
                _synchronizationViewModel.DialogResult = null;

                UpdateSynchronizationViewModel(trySkipUpdateApiElevations);
                trySkipUpdateApiElevations = true;

                if (ShowSynchronizationDialog())
                {
                    // Only reached when the window returned true. The accept button can only be
                    // enabled after ApplySynchronizationContinuationLock found no blocking
                    // warnings and at least one selected item.
                    var synchronizationControllerResult = _synchronizationController.SynchronizeElements();
                    switch (synchronizationControllerResult.ResultType)
                    {
                        case SynchronizationControllerResultType.Failed:
                            EnhancedMessageBoxViewFactory.ShowDialog(synchronizationControllerResult.Message, _synchronizationText, false);
                            return false;
                        case SynchronizationControllerResultType.Cancelled:
                            return false;
                        case SynchronizationControllerResultType.Succeeded:
                            return true;
                        default:
                            // Any result type outside the three handled values throws rather than
                            // silently ending the loop.
                            throw new ArgumentOutOfRangeException(nameof(synchronizationControllerResult.ResultType),
                                synchronizationControllerResult.ResultType, null);
                    }
                }

                // Reached when the window returned false without a placement request. Any answer
                // other than true loops back, refreshing the view model and showing the dialog
                // again.
                if (!_reopeningRequired)
                {
                    var mbr = EnhancedMessageBoxViewFactory.ShowDialog(
                        GlobalTranslation.Instance.Tx("Wollen Sie den Vorgang abbrechen?", 0x3e8, 387),
                        _synchronizationViewModel.TitleText, true);
                    if (mbr == true)
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Order matters here. The controller is updated first, the analyzer then computes warnings
        /// from it, stale view models are filtered out, and current items are matched or created.
        /// Warnings and the accept lock come last, so every merge entry they look up already
        /// exists. Called from the loop and from every action and menu handler while the dialog is
        /// shown.
        /// </summary>
        private void UpdateSynchronizationViewModel(bool trySkipUpdateApiElevations)
        {
            _synchronizationController.Update(trySkipUpdateApiElevations);
            _synchronizationWarningAnalyzer.AnalyzeProblems();

            ValidateSynchronizationItems(_synchronizationViewModel, _synchronizationController);

            foreach (var synchronizationControllerItem in _synchronizationController)
            {
                // Matching by Tag equality means an item view model, its menus and its event
                // handlers are created only once per controller item and reused on later
                // refreshes. Repeating this setup on each refresh would attach the handlers again.
                var synchronizationItemViewModel = _synchronizationViewModel.SynchronizationViewData.SynchronizationItems
                    .FirstOrDefault(attachedItem => attachedItem.Tag.Equals(synchronizationControllerItem));
                if (synchronizationItemViewModel == null)
                {
                    synchronizationItemViewModel = new SynchronizationItemViewModel
                    {
                        Tag = synchronizationControllerItem,
                    };
                    // Context menus are added only to newly created view models. The merge menu
                    // closes over the SubItems collection this controller item exposes at this
                    // moment.
                    var contextMenuItems = CreatePreviewMenu().ToList();
                    synchronizationItemViewModel.PreviewContent.MenuItems.AddRange(contextMenuItems, true);
                    var contextMenuItemsMerge = CreateMergeMenu(synchronizationControllerItem.SubItems).ToList();
                    synchronizationItemViewModel.MergeProcess.MenuItems.AddRange(contextMenuItemsMerge, true);
                    // The initial checkbox state mirrors the controller item. From then on, the
                    // handler below pushes every user change back.
                    synchronizationItemViewModel.PreviewContent.Selected = synchronizationControllerItem.Synchronize;
                    // A selection change writes back to the controller item and reruns warnings
                    // and the accept lock. Item and sub-item warnings only block accepting while
                    // their item is selected, so toggling one item can lock or unlock the accept
                    // button.
                    synchronizationItemViewModel.PreviewContent.OnSelectionChanged += (sender, args) =>
                    {
                        synchronizationControllerItem.Synchronize = args.ReplacingObject;
                        ApplySynchronizationItemWarnings(_synchronizationViewModel, _synchronizationWarningAnalyzer);
                        ApplySynchronizationContinuationLock(_synchronizationViewModel, _synchronizationController, _synchronizationWarningAnalyzer);
                    };
                    // Flags a reopen and sets the dialog result to false, then imports the most
                    // recent family symbol through ManualElevationImporter. For items without a
                    // family symbol, only the reopen is requested and nothing is imported.
                    synchronizationItemViewModel.PreviewContent.PlacementData.Clicked.OnExecute += (sender, args) =>
                    {
                        _reopeningRequired = true;
                        _synchronizationViewModel.DialogResult = false;
                        if (!synchronizationControllerItem.HasFamilySymbol)
                            return;
                        var manualElevationImporter = new ManualElevationImporter(_uiApplication.ActiveUIDocument);
                        manualElevationImporter.Import(synchronizationControllerItem.MostRecentFamilySymbol);
                    };
                    // Branding is applied only when a distribution name is present; an empty or
                    // null name leaves the merge view unbranded.
                    if (!string.IsNullOrEmpty(_environmentInformation.Distribution))
                        synchronizationItemViewModel.MergeProcess.SetProgramBranding(_environmentInformation.Distribution);

                    _synchronizationViewModel.SynchronizationViewData.SynchronizationItems
                        .Add(synchronizationItemViewModel);
                }

                // Preview rows and images are rebuilt on every pass, for newly created and reused
                // view models alike.
                CreatePreviewContent(synchronizationItemViewModel.PreviewContent, synchronizationControllerItem);

                // Without API elevation data there is nothing to merge against, so all merge
                // entries are dropped. CreateSetElevationInstanceAction is only reached from the
                // else branch, and it depends on ApiElevationData being non-null there.
                if (synchronizationControllerItem.ApiElevationData == null)
                {
                    synchronizationItemViewModel.MergeProcess.Entries.Clear();
                }
                else
                {
                    foreach (var synchronizationControllerSubItem in synchronizationControllerItem.SubItems)
                    {
                        // Merge entries are matched to sub-items by Tag, like the item view models
                        // above, so existing entries are updated in place rather than duplicated.
                        var instanceMergeEntryViewModel = synchronizationItemViewModel.MergeProcess.Entries
                            .FirstOrDefault(attachedItem => attachedItem.Tag.Equals(synchronizationControllerSubItem));
                        if (instanceMergeEntryViewModel == null)
                        {
                            instanceMergeEntryViewModel = new InstanceMergeEntryViewModel
                            {
                                Tag = synchronizationControllerSubItem,
                            };
                            synchronizationItemViewModel.MergeProcess.Entries.Add(
                                instanceMergeEntryViewModel);
                        }

                        // Colours and tooltips are reset to defaults before the labels are
                        // rebuilt. ApplySynchronizationItemWarnings at the end of this method sets
                        // them again from the current warnings.
                        instanceMergeEntryViewModel.RevitInstance.BackgroundColor = ColorDefaults.DefaultBackgroundColor;
                        instanceMergeEntryViewModel.RevitInstance.ToolTip = null;
                        instanceMergeEntryViewModel.RevitInstance.Content =
                            CreateFamilyInstanceLabel(synchronizationControllerSubItem);

                        // The API column shows an instance label only for a SetInstance sub-item
                        // whose Guid is found in the item's instance data; null instance data
                        // yields null through the ?. operator. In every other case, including a
                        // SetInstance Guid that is not found, CreateTaskDescription supplies a
                        // placeholder text.
                        ElevationInstanceData elevationInstanceData = null;
                        if (synchronizationControllerSubItem.ElevationInstance.Task == ElevationInstanceTask.SetInstance)
                        {
                            elevationInstanceData = synchronizationControllerItem.ApiElevationData.ElevationInstanceData
                                ?.FirstOrDefault(instanceData => instanceData.InstanceGuid.Equals(
                                    synchronizationControllerSubItem.ElevationInstance.Guid));
                        }

                        instanceMergeEntryViewModel.ApiInstance.BackgroundColor =
                            ColorDefaults.DefaultBackgroundColor;
                        instanceMergeEntryViewModel.ApiInstance.ToolTip = null;
                        instanceMergeEntryViewModel.ApiInstance.Content = elevationInstanceData == null
                            ? CreateTaskDescription(synchronizationControllerSubItem.ElevationInstance.Task)
                            : CreateElevationInstanceLabel(elevationInstanceData);
                        // Action buttons are recreated on each pass, so their enabled state
                        // reflects the sub-item's current task, and the previous buttons with
                        // their handlers are replaced by this array.
                        instanceMergeEntryViewModel.Actions.Content = new[]
                        {
                            CreateRemoveFamilyInstanceAction(synchronizationControllerSubItem),
                            CreateAddElevationInstanceAction(synchronizationControllerSubItem),
                            CreateSetElevationInstanceAction(synchronizationControllerItem,
                                synchronizationControllerSubItem),
                            CreateUnsetElevationInstanceAction(synchronizationControllerSubItem)
                        };
                    }
                }
            }
            ApplySynchronizationItemWarnings(_synchronizationViewModel, _synchronizationWarningAnalyzer);
            ApplySynchronizationContinuationLock(_synchronizationViewModel, _synchronizationController, _synchronizationWarningAnalyzer);
        }

        /// <summary>
        /// Builds two bulk actions over the captured sub-items, each ending with a refresh. For
        /// example, with tasks Unset, Set and Add, the first entry calls AddInstance on the single
        /// Unset one. The second entry calls UnsetInstance on the Set and Add ones.
        /// </summary>
        private IEnumerable<ContextMenuItem> CreateMergeMenu(IReadOnlyCollection<SynchronizationControllerSubItem>  synchronizationControllerSubItems)
        {
            yield return new ContextMenuItem(GlobalTranslation.Instance.Tx("Nicht zugewiesene Elemente zuweisen", 0x3e8, 0x1ee),
                (sender, args) =>
                {
                    // ToList materializes the selection before any call changes a task, so the
                    // filter sees every task as it was when the menu entry was clicked.
                    var elevationInstanceAssignments =
                        synchronizationControllerSubItems
                            .Select(item => item.ElevationInstance)
                            .Where(item => item.Task == ElevationInstanceTask.UnsetInstance)
                            .ToList();
                    foreach (var elevationInstanceAssignment in elevationInstanceAssignments) 
                        elevationInstanceAssignment.AddInstance();
                    UpdateSynchronizationViewModel(true);
                });
            yield return new ContextMenuItem(GlobalTranslation.Instance.Tx("Alle Zuweisungen entfernen", 0x3e8, 0x1ef),
                (sender, args) =>
                {
                    var elevationInstanceAssignments =
                        synchronizationControllerSubItems
                            .Select(item => item.ElevationInstance)
                            .Where(item => item.Task != ElevationInstanceTask.UnsetInstance)
                            .ToList();
                    foreach (var elevationInstanceAssignment in elevationInstanceAssignments)
                        elevationInstanceAssignment.UnsetInstance();
                    UpdateSynchronizationViewModel(true);
                });
        }

        /// <summary>
        /// Two entries that mark every item view model as selected or not selected through
        /// SetSelectionStatus.
        /// </summary>
        private IEnumerable<ContextMenuItem> CreatePreviewMenu()
        {
            yield return new ContextMenuItem(GlobalTranslation.Instance.Tx("Alle auswählen", 0x3e8, 0xb0),
                (sender, args) => { SetSelectionStatus(true); });
            yield return new ContextMenuItem(GlobalTranslation.Instance.Tx("Auswahl aufheben", 0x3e8, 0xb1),
                (sender, args) => { SetSelectionStatus(false); });
        }

        private void SetSelectionStatus(bool selected)
        {
            // Sets Selected on every item view model, including items that are not selectable
            // because they have no API data.
            foreach (var synchronizationItemViewModel in _synchronizationViewModel.SynchronizationViewData.SynchronizationItems)
                synchronizationItemViewModel.PreviewContent.Selected = selected;
        }

        /// <summary>
        /// Starts from a pessimistic state: the error icon is visible and there is no image.
        /// ApplySynchronizationItemWarnings later replaces the icon's visibility and level from the
        /// actual warnings. Items without API data end up unselectable, with every row showing the
        /// unknown placeholder.
        /// </summary>
        private void CreatePreviewContent(PreviewViewModel previewContent,
            SynchronizationControllerItem synchronizationControllerItem)
        {
            var apiElevationData = synchronizationControllerItem.ApiElevationData;

            previewContent.WarningImage.WarningLevel = WarningLevel.Error;
            previewContent.WarningImage.Visible = true;
            previewContent.PreviewImage = null;

            // PreviewImage stays null when neither the preferred nor the fallback source produced
            // an image.
            if (GetPreviewImageSource(synchronizationControllerItem, previewContent.PreviewImageWidth,
                previewContent.PreviewImageHeight, out var imageSource))
            {
                previewContent.PreviewImage = imageSource;
            }

            previewContent.Selectable = apiElevationData != null;

            // All five rows are cleared first, so an item that lost its API data on a refresh does
            // not keep values from an earlier pass.
            ClearPreviewRow(previewContent.ElevationName);
            ClearPreviewRow(previewContent.System);
            ClearPreviewRow(previewContent.Height);
            ClearPreviewRow(previewContent.Width);
            ClearPreviewRow(previewContent.UValue);

            if (apiElevationData == null)
                return;

            ApplyTextToPreviewRow(previewContent.ElevationName, apiElevationData.Number);
            ApplyTextToPreviewRow(previewContent.System, apiElevationData.System);
            // Sizes are formatted in the current culture with at most two decimals. For example,
            // 1234.567 becomes 1234.57 mm and 2000 becomes 2000 mm, and a German culture would
            // show 1234,57 mm.
            ApplyTextToPreviewRow(previewContent.Height, apiElevationData.Height.ToString("0.##")+" mm");
            ApplyTextToPreviewRow(previewContent.Width, apiElevationData.Width.ToString("0.##")+" mm");

            // A U-value within 1e-7 of zero is treated as not provided and shown as a dash instead
            // of 0 W/(m²K).
            if (FloatingPointTools.EqualsEps(apiElevationData.UValue, 0d, 0.0000001))
            {
                ApplyTextToPreviewRow(previewContent.UValue, "-");
                return;
            }

            ApplyTextToPreviewRow(previewContent.UValue, apiElevationData.UValue.ToString("0.##")+" W/(m²K)");
        }

        /// <summary>
        /// Shows the unknown text in angle brackets, with the linked-position-not-found text as
        /// tooltip.
        /// </summary>
        private void ClearPreviewRow(PreviewViewRowViewModel viewModel)
        {
            viewModel.Content = "<" + _unknownText + ">";
            viewModel.ContentTooltip = _unknownElevationText;
        }

        /// <summary>
        /// The tooltip repeats the content text verbatim.
        /// </summary>
        private static void ApplyTextToPreviewRow(PreviewViewRowViewModel viewModel, string text)
        {
            viewModel.Content = text;
            viewModel.ContentTooltip = text;
        }

        /// <summary>
        /// Placeholder text for the API column, always in angle brackets. SetInstance only reaches
        /// this when its Guid was not found in the instance data, which is why it gets the
        /// unknown-element text. Any other enum value throws.
        /// </summary>
        private static string CreateTaskDescription(ElevationInstanceTask elevationInstanceTask)
        {
            switch (elevationInstanceTask)
            {
                case ElevationInstanceTask.UnsetInstance:
                    return "<" + GlobalTranslation.Instance.Tx("Nicht zugeordnet", 0x3e8, 0x1b1) + ">";
                case ElevationInstanceTask.AddInstance:
                    return "<" + GlobalTranslation.Instance.Tx("Neues Positionselement", 0x3e8, 0x1b2) + ">";
                case ElevationInstanceTask.SetInstance:
                    return "<" + GlobalTranslation.Instance.Tx("Unbekanntes Positionselement", 0x3e8, 0x1b3) + ">";
                default:
                    throw new ArgumentOutOfRangeException(nameof(elevationInstanceTask), elevationInstanceTask, null);
            }
        }

        /// <summary>
        /// Always enabled. Deletes the sub-item's family instance in a transaction of its own. It
        /// commits only if Document.Delete reports at least one deleted element id and rolls back
        /// otherwise; the using block disposes the transaction in both cases. The view model is
        /// refreshed after the transaction has closed.
        /// </summary>
        private ButtonViewModel CreateRemoveFamilyInstanceAction(
            SynchronizationControllerSubItem synchronizationControllerSubItem)
        {
            var buttonViewModel = CreateButtonViewModel(
                GlobalTranslation.Instance.Tx("Familieninstanz löschen", 0x3e8, 0x184),
                _removeFamilyInstanceActionImage, true);
            buttonViewModel.Clicked.OnExecute += (sender, args) =>
            {
                var transactionDescription = GlobalTranslation.Instance.Tx("Familieninstanz gelöscht", 0x3e8, 0x185);
                var familyInstanceId = synchronizationControllerSubItem.FenestrationElementInformation.Element.Id;
                using (var transaction =
                    TransactionFactory.CreateOpenTransaction(_uiApplication.ActiveUIDocument.Document,
                        transactionDescription))
                {
                    if (_uiApplication.ActiveUIDocument.Document.Delete(familyInstanceId).Count > 0)
                        transaction.Commit();
                    else
                        transaction.RollBack();
                }

                UpdateSynchronizationViewModel(true);
            };
            return buttonViewModel;
        }

        private ButtonViewModel CreateAddElevationInstanceAction(
            SynchronizationControllerSubItem synchronizationControllerSubItem)
        {
            // Disabled when the sub-item already carries the AddInstance task, since pressing it
            // again would not change anything.
            var isEnabled = synchronizationControllerSubItem.ElevationInstance.Task !=
                            ElevationInstanceTask.AddInstance;
            var buttonViewModel = CreateButtonViewModel(
                GlobalTranslation.Instance.Tx("Positionselement anlegen", 0x3e8, 0x186),
                _addElevationInstanceActionImage, isEnabled);
            buttonViewModel.Clicked.OnExecute += (sender, args) =>
            {
                synchronizationControllerSubItem.ElevationInstance.AddInstance();
                UpdateSynchronizationViewModel(true);
            };
            return buttonViewModel;
        }

        private ButtonViewModel CreateSetElevationInstanceAction(
            SynchronizationControllerItem synchronizationControllerItem,
            SynchronizationControllerSubItem synchronizationControllerSubItem)
        {
            // Enabled only when the item's API data lists at least one elevation instance; null
            // instance data counts as zero.
            var instanceDataCount = synchronizationControllerItem.ApiElevationData.ElevationInstanceData?.Length ?? 0;
            var isEnabled = instanceDataCount > 0;

            var buttonViewModel = CreateButtonViewModel(
                GlobalTranslation.Instance.Tx("Positionselement zuordnen", 0x3e8, 0x187), _setElevationInstanceActionImage, isEnabled);
            buttonViewModel.Clicked.OnExecute += (sender, args) =>
            {
                // The current assignment is preselected in the dialog only for a SetInstance
                // sub-item; otherwise Guid.Empty means no preselection.
                var preselectedInstanceGuid = Guid.Empty;
                if (synchronizationControllerSubItem.ElevationInstance.Task == ElevationInstanceTask.SetInstance)
                    preselectedInstanceGuid = synchronizationControllerSubItem.ElevationInstance.Guid;

                // A declined dialog or an empty selection leaves the assignment untouched and
                // skips the refresh.
                if (!ShowAssignInstanceDialog(synchronizationControllerItem, synchronizationControllerSubItem,
                    preselectedInstanceGuid, out var selectedInstanceGuid))
                {
                    return;
                }

                synchronizationControllerSubItem.ElevationInstance.SetInstance(selectedInstanceGuid);
                UpdateSynchronizationViewModel(true);
            };
            return buttonViewModel;
        }

        private ButtonViewModel CreateUnsetElevationInstanceAction(
            SynchronizationControllerSubItem synchronizationControllerSubItem)
        {
            // Disabled when the sub-item is already unassigned.
            var isEnabled = synchronizationControllerSubItem.ElevationInstance.Task !=
                            ElevationInstanceTask.UnsetInstance;

            var buttonViewModel = CreateButtonViewModel(
                GlobalTranslation.Instance.Tx("Positionselement trennen", 0x3e8, 0x188), _unsetElevationInstanceAction, isEnabled);
            buttonViewModel.Clicked.OnExecute += (sender, args) =>
            {
                synchronizationControllerSubItem.ElevationInstance.UnsetInstance();
                UpdateSynchronizationViewModel(true);
            };
            return buttonViewModel;
        }

        /// <summary>
        /// The same text is passed as both of the first two ButtonViewModel constructor arguments.
        /// </summary>
        private static ButtonViewModel CreateButtonViewModel(string text, ImageSource image, bool isEnabled) =>
            new ButtonViewModel(text, text, image) { IsEnabled = isEnabled };

        /// <summary>
        /// Filters item view models to those whose Tag is a SynchronizationControllerItem still
        /// contained in the controller, and hands that list back to the collection through AddRange
        /// with true. The same filtering is then done for each item's merge entries against its
        /// SubItems.
        /// </summary>
        private static void ValidateSynchronizationItems(
            SynchronizationWindowViewModel synchronizationViewModel, SynchronizationController synchronizationController)
        {
            var remainingSynchronizationItemViewModels = synchronizationViewModel.SynchronizationViewData
                .SynchronizationItems
                .Where(attachedItem => attachedItem.Tag is SynchronizationControllerItem)
                .Where(attachedItem => synchronizationController.Contains(attachedItem.Tag))
                .ToList();
            synchronizationViewModel.SynchronizationViewData.SynchronizationItems.AddRange(
                remainingSynchronizationItemViewModels, true);

            foreach (var synchronizationItemViewModel in remainingSynchronizationItemViewModels)
            {
                var synchronizationItem = synchronizationItemViewModel.Tag;
                var synchronizationControllerItem = synchronizationItem as SynchronizationControllerItem;
                if (synchronizationControllerItem == null)
                    continue;

                var remainingSubItemEntryViewModels = synchronizationItemViewModel.MergeProcess.Entries
                    .Where(attachedItem => attachedItem.Tag is SynchronizationControllerSubItem)
                    .Where(attachedItem => synchronizationControllerItem.SubItems.Contains(attachedItem.Tag))
                    .ToList();
                // SequenceEqual compares in order. For entries A, B, C where B has left SubItems,
                // the filtered list A, C differs and is passed back. When nothing was removed, the
                // entries collection is left alone.
                var enumerableEqual = remainingSubItemEntryViewModels.SequenceEqual(synchronizationItemViewModel.MergeProcess.Entries);
                if (!enumerableEqual)
                    synchronizationItemViewModel.MergeProcess.Entries.AddRange(remainingSubItemEntryViewModels, true);
            }
        }

        /// <summary>
        /// Computes one warning level per item preview from the item's own warnings and from each
        /// of its merge entries' warnings, and colours and fills tooltips for each entry column.
        /// For example, one non-critical item warning plus a critical warning on one sub-item gives
        /// Error. The icon tooltip is then the item message, a blank line and the assignment-error
        /// text.
        /// </summary>
        private static void ApplySynchronizationItemWarnings(
            SynchronizationWindowViewModel synchronizationViewModel,
            SynchronizationWarningAnalyzer synchronizationWarningAnalyzer)
        {
            // The analyzer is enumerated once into a list, because the warnings are filtered many
            // times below.
            var synchronizationWarnings = synchronizationWarningAnalyzer.ToList();
            foreach (var synchronizationItemViewModel in synchronizationViewModel.SynchronizationViewData.SynchronizationItems)
            {
                var warningLevel = WarningLevel.OK;

                // OrderByDescending on Critical puts critical warnings first, since true sorts
                // after false. Critical messages therefore lead in the joined tooltip.
                var itemWarnings = synchronizationWarnings
                    .OfType<SynchronizationItemWarning>()
                    .Where(itemWarning => itemWarning.Item.Equals(synchronizationItemViewModel.Tag))
                    .OrderByDescending(itemWarning => itemWarning.Critical)
                    .ToList();
                if (itemWarnings.Count > 0)
                {
                    var itemWarningLevel = itemWarnings.Any(itemWarning => itemWarning.Critical)
                        ? WarningLevel.Error
                        : WarningLevel.Warning;
                    // The level is only raised, never lowered, comparing by the enum's order, so
                    // the highest level from item and entry warnings wins.
                    if (itemWarningLevel > warningLevel)
                        warningLevel = itemWarningLevel;
                }

                var instanceMergeEntryViewModels = synchronizationItemViewModel.MergeProcess.Entries;
                foreach (var instanceMergeEntryViewModel in instanceMergeEntryViewModels)
                {
                    var subItemWarnings = synchronizationWarnings
                        .OfType<SynchronizationSubItemWarning>()
                        .Where(subItemWarning => subItemWarning.SubItem.Equals(instanceMergeEntryViewModel.Tag))
                        .OrderByDescending(subItemWarning => subItemWarning.Critical)
                        .ToList();
                    if (subItemWarnings.Count > 0)
                    {
                        var subItemWarningLevel = subItemWarnings.Any(subItemWarning => subItemWarning.Critical)
                            ? WarningLevel.Error
                            : WarningLevel.Warning;
                        if (subItemWarningLevel > warningLevel)
                            warningLevel = subItemWarningLevel;
                    }

                    // Each entry's warnings are split by target column, so the Revit column, the
                    // API column and the action column are coloured independently.
                    var revitInstanceWarnings = subItemWarnings
                        .Where(subItemWarning =>
                            subItemWarning.WarningTarget == SynchronizationSubItemWarningTarget.RevitInstance).ToList();
                    SetWarningBackground(instanceMergeEntryViewModel.RevitInstance, revitInstanceWarnings);

                    var apiInstanceWarnings = subItemWarnings
                        .Where(subItemWarning =>
                            subItemWarning.WarningTarget == SynchronizationSubItemWarningTarget.ApiInstance).ToList();
                    SetWarningBackground(instanceMergeEntryViewModel.ApiInstance, apiInstanceWarnings);

                    var actionWarnings = subItemWarnings
                        .Where(subItemWarning =>
                            subItemWarning.WarningTarget == SynchronizationSubItemWarningTarget.Actions).ToList();
                    SetWarningBackground(instanceMergeEntryViewModel.Actions, actionWarnings);

                    // Tooltips are cleared before appending, so each refresh starts empty;
                    // SetWarningToToolTip then adds one line per warning.
                    instanceMergeEntryViewModel.RevitInstance.ToolTip = null;
                    instanceMergeEntryViewModel.ApiInstance.ToolTip = null;
                    instanceMergeEntryViewModel.Actions.ToolTip = null;

                    foreach (var subItemWarning in subItemWarnings)
                        switch (subItemWarning.WarningTarget)
                        {
                            case SynchronizationSubItemWarningTarget.RevitInstance:
                                SetWarningToToolTip(instanceMergeEntryViewModel.RevitInstance, subItemWarning);
                                break;
                            case SynchronizationSubItemWarningTarget.ApiInstance:
                                SetWarningToToolTip(instanceMergeEntryViewModel.ApiInstance, subItemWarning);
                                break;
                            case SynchronizationSubItemWarningTarget.Actions:
                                SetWarningToToolTip(instanceMergeEntryViewModel.Actions, subItemWarning);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException(nameof(subItemWarning.WarningTarget),
                                    subItemWarning.WarningTarget, null);
                        }
                }

                // This looks at every sub-item warning belonging to the item, not only those
                // matched to a visible entry. The assignment-error text can therefore appear even
                // when the item has no merge entries.
                var anySubItemCriticalWarnings = synchronizationWarnings
                    .OfType<SynchronizationSubItemWarning>()
                    .Where(subItemWarning => subItemWarning.Item.Equals(synchronizationItemViewModel.Tag))
                    .Any(subItemWarning => subItemWarning.Critical);

                string warningMessages = null;
                if (itemWarnings.Count > 0)
                    warningMessages = string.Join(Environment.NewLine,
                        itemWarnings.Select(itemWarning => itemWarning.Messsage));

                if (anySubItemCriticalWarnings)
                {
                    var message =
                        GlobalTranslation.Instance.Tx("Es sind Zuordnungsfehler vorhanden.", 0x3e8, 0x189);
                    if (warningMessages == null)
                        warningMessages = message;
                    else
                        warningMessages += Environment.NewLine + Environment.NewLine + message;
                }

                var previewViewModel = synchronizationItemViewModel.PreviewContent;
                // The icon is hidden only at OK; this overrides the error state that
                // CreatePreviewContent set up earlier.
                previewViewModel.WarningImage.Visible = warningLevel != WarningLevel.OK;
                previewViewModel.WarningImage.WarningLevel = warningLevel;
                // The icon is enabled only for selected items, in line with the accept lock, which
                // ignores item and sub-item warnings of unselected items.
                previewViewModel.WarningImage.Enabled = previewViewModel.Selected;
                previewViewModel.WarningImage.ToolTip = warningMessages;
            }
        }

        /// <summary>
        /// A critical warning wins over non-critical ones, and an empty list resets the column to
        /// the default colour. When the list is non-empty and none is critical, the second check
        /// always succeeds.
        /// </summary>
        private static void SetWarningBackground<T>(InstanceMergeEntryColumnViewModel<T> instanceMergeEntryColumnViewModel,
            IReadOnlyList<SynchronizationSubItemWarning> synchronizationSubItemWarnings)
        {
            if (synchronizationSubItemWarnings.Any(subItemWarning => subItemWarning.Critical))
            {
                instanceMergeEntryColumnViewModel.BackgroundColor = ColorDefaults.ErrorBackgroundColor;
                return;
            }

            if (synchronizationSubItemWarnings.Any(subItemWarning => !subItemWarning.Critical))
            {
                instanceMergeEntryColumnViewModel.BackgroundColor = ColorDefaults.WarningBackgroundColor;
                return;
            }

            instanceMergeEntryColumnViewModel.BackgroundColor = ColorDefaults.DefaultBackgroundColor;
        }

        /// <summary>
        /// Appends on a new line, so two warnings on the same column give a two-line tooltip in the
        /// order they arrive.
        /// </summary>
        private static void SetWarningToToolTip<T>(InstanceMergeEntryColumnViewModel<T> instanceMergeEntryColumnViewModel,
            SynchronizationSubItemWarning subItemWarning)
        {
            if (instanceMergeEntryColumnViewModel.ToolTip == null)
                instanceMergeEntryColumnViewModel.ToolTip = subItemWarning.Messsage;
            else
                instanceMergeEntryColumnViewModel.ToolTip +=
                    $"{Environment.NewLine}{subItemWarning.Messsage}";
        }

        /// <summary>
        /// Counts the critical warnings that block accepting: general ones always, item and
        /// sub-item ones only while their item is selected. For example, a critical warning on an
        /// unselected item plus a non-critical general warning count 0, so only selection decides.
        /// Accepting needs a count of 0 and at least one selected controller item. An unknown
        /// warning type throws.
        /// </summary>
        private static void ApplySynchronizationContinuationLock(
            SynchronizationWindowViewModel synchronizationViewModel,
            SynchronizationController synchronizationController,
            SynchronizationWarningAnalyzer synchronizationWarningAnalyzer)
        {
            var criticalSynchronizationWarnings = 0;
            foreach (var synchronizationWarning in synchronizationWarningAnalyzer)
            {
                if (!synchronizationWarning.Critical)
                    continue;

                switch (synchronizationWarning)
                {
                    case SynchronizationGeneralWarning _:
                        criticalSynchronizationWarnings++;
                        continue;
                    case SynchronizationItemWarning synchronizationItemWarning:
                        if (!synchronizationItemWarning.Item.Synchronize)
                            continue;
                        criticalSynchronizationWarnings++;
                        continue;
                    case SynchronizationSubItemWarning synchronizationSubItemWarning:
                        if (!synchronizationSubItemWarning.Item.Synchronize)
                            continue;
                        criticalSynchronizationWarnings++;
                        continue;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(synchronizationWarning), synchronizationWarning.GetType().Name, null);
                }
            }

            var synchronizationLocked = criticalSynchronizationWarnings != 0;
            synchronizationViewModel.AcceptData.IsEnabled = !synchronizationLocked && synchronizationController
                .Any(synchronizationControllerItem => synchronizationControllerItem.Synchronize);

            // The conflict text is always set, but the warning panel is visible only while
            // synchronization is locked.
            var warningViewModel = synchronizationViewModel.SynchronizationViewData.WarningData;
            warningViewModel.Visible = synchronizationLocked;
            warningViewModel.WarningText =
                GlobalTranslation.Instance.Tx("Sie müssen alle Konflikte lösen, um synchronisieren zu können.", 0x3e8,
                    0x18a);
        }

        /// <summary>
        /// A new window is created for each pass and bound to the shared view model. Clearing
        /// DataContext after it closes detaches the old window before the next pass binds a new
        /// one.
        /// </summary>
        private bool ShowSynchronizationDialog()
        {
            var synchronizationWindowView = new SynchronizationWindowView
            {
                DataContext = _synchronizationViewModel
            };

            var dialogResult = synchronizationWindowView.ShowDialog(_uiApplication.MainWindowHandle);
            synchronizationWindowView.DataContext = null;
            return dialogResult;
        }

        /// <summary>
        /// Lists every instance from the item's API data and marks those already chosen by other
        /// sub-items. Sub-items are compared by Identifier, so the current sub-item's own choice
        /// stays unmarked. Returns false with Guid.Empty when there is no instance data, when the
        /// dialog is declined, or when nothing is selected.
        /// </summary>
        private bool ShowAssignInstanceDialog(SynchronizationControllerItem synchronizationControllerItem,
            SynchronizationControllerSubItem synchronizationControllerSubItem,
            Guid preselectedElevationInstance, out Guid selectedElevationInstance)
        {
            selectedElevationInstance = Guid.Empty;
            var elevationData = synchronizationControllerItem.ApiElevationData;

            var selectedInstanceGuids = synchronizationControllerItem.SubItems
                .Where(subItem => !subItem.Identifier.Equals(synchronizationControllerSubItem.Identifier))
                .Where(subItem => subItem.ElevationInstance.Task == ElevationInstanceTask.SetInstance)
                .Select(subItem => subItem.ElevationInstance.Guid)
                .ToList();

            // Null and empty instance arrays both end here before any dialog is shown.
            if (elevationData.ElevationInstanceData == null)
                return false;
            if (elevationData.ElevationInstanceData.Length == 0)
                return false;

            var noInstanceAssignedText = GlobalTranslation.Instance.Tx("Positionselement wurde noch nicht zugewiesen.", 0x3e8, 0x18b);
            var instanceAssignedText = GlobalTranslation.Instance.Tx("Positionselement wurde bereits zugewiesen.", 0x3e8, 0x18c);
            var instanceComboboxItems = new List<Dialogs.Synchronization.Templates.InstanceComboboxItem>();
            foreach (var elevationInstanceData in elevationData.ElevationInstanceData)
            {
                var isAssigned = selectedInstanceGuids.Contains(elevationInstanceData.InstanceGuid);
                var itemText = CreateElevationInstanceLabel(elevationInstanceData);
                var toolTip = isAssigned ? instanceAssignedText : noInstanceAssignedText;
                var instanceComboboxItem = new Dialogs.Synchronization.Templates.InstanceComboboxItem(
                        isAssigned, itemText, toolTip, elevationInstanceData.InstanceGuid);
                instanceComboboxItems.Add(instanceComboboxItem);
            }

            var assignInstanceWindowViewModel = new AssignInstanceWindowViewModel();
            assignInstanceWindowViewModel.InstanceComboboxItems.AddRange(instanceComboboxItems, true);
            // A preselected Guid that matches no instance leaves the selection null.
            if (!preselectedElevationInstance.Equals(Guid.Empty))
                assignInstanceWindowViewModel.SelectedInstanceComboboxItem = assignInstanceWindowViewModel
                    .InstanceComboboxItems.FirstOrDefault(item =>
                        item.InstanceGuid.Equals(preselectedElevationInstance));

            var instanceManagementDialog = new AssignInstanceWindowView
            {
                DataContext = assignInstanceWindowViewModel
            };
            var showDialog = instanceManagementDialog.ShowDialog(_uiApplication.MainWindowHandle);
            if (!showDialog)
                return false;

            var selectedInstanceComboboxItem = assignInstanceWindowViewModel.SelectedInstanceComboboxItem;
            if (selectedInstanceComboboxItem == null)
                return false;

            selectedElevationInstance = selectedInstanceComboboxItem.InstanceGuid;
            return true;
        }

        /// <summary>
        /// Builds the label from the type mark (type parameter) and the mark (instance parameter),
        /// showing ? for a missing value. Each parameter is read twice through the indexer: once
        /// for HasValue and once for String.
        /// </summary>
        private static string CreateFamilyInstanceLabel(SynchronizationControllerSubItem synchronizationControllerSubItem)
        {
            var parameterController = synchronizationControllerSubItem.ParameterController;
            var mark = parameterController[BuiltInParameter.ALL_MODEL_TYPE_MARK, ParameterBinding.Type].HasValue
                ? parameterController[BuiltInParameter.ALL_MODEL_TYPE_MARK, ParameterBinding.Type].String
                : "?";
            var assemblyMark = parameterController[BuiltInParameter.ALL_MODEL_MARK, ParameterBinding.Instance].HasValue
                ? parameterController[BuiltInParameter.ALL_MODEL_MARK, ParameterBinding.Instance].String
                : "?";
            return GlobalTranslation.Instance.Tx("Typenmarkierung: #1 Markierung: #2", 0x3e8, 0x18d, mark,
                assemblyMark);
        }

        private static string CreateElevationInstanceLabel(ElevationInstanceData elevationInstance)
        {
            // The instance index is zero-based; index 0 of 3 instances gives 1/3.
            var instanceNumber = $"{elevationInstance.InstanceIndex + 1}/{elevationInstance.InstanceCount}";

            var description = GlobalTranslation.Instance.Tx("Element: #1", 0x3e8, 520, instanceNumber);
            // The description part is appended only when the instance has a non-empty description.
            if (!string.IsNullOrEmpty(elevationInstance.InstanceDescription))
                description += " " + GlobalTranslation.Instance.Tx("Beschreibung: #1", 0x3e8, 521, elevationInstance.InstanceDescription);

            return description;
        }

        /// <summary>
        /// Tries the preferred source, then the other one only if UsePictureFallback is true.
        /// Returns false with a null image when neither produced one.
        /// </summary>
        private bool GetPreviewImageSource(SynchronizationControllerItem synchronizationControllerItem, int width,
            int height, out ImageSource imageSource)
        {
            imageSource = null;
            switch (PreviewPreferation)
            {
                case PreviewPreferation.Revit:
                    if (GetRevitPreview(synchronizationControllerItem, width, height, out imageSource))
                        return true;
                    return UsePictureFallback && GetLogiKalPreview(synchronizationControllerItem, out imageSource);
                case PreviewPreferation.LogiKal:
                    if (GetLogiKalPreview(synchronizationControllerItem, out imageSource))
                        return true;
                    return UsePictureFallback && GetRevitPreview(synchronizationControllerItem, width, height, out imageSource);
                default:
                    throw new ArgumentOutOfRangeException(nameof(PreviewPreferation), PreviewPreferation, null);
            }
        }

        private static bool GetLogiKalPreview(SynchronizationControllerItem synchronizationControllerItem,
            out ImageSource imageSource)
        {
            imageSource = null;
            // Null API data, a null preview or null content all return false without touching any
            // stream.
            var imageContent = synchronizationControllerItem.ApiElevationData?.PreviewImage?.ImageContent;
            if (imageContent == null)
                return false;

            // Bytes that are not a readable image make Image.FromStream throw; nothing here
            // catches it, so the error surfaces from preview building. The stream and the
            // System.Drawing image are disposed once ToBitmapImage returns.
            using (var memoryStream = new MemoryStream(imageContent) {Position = 0})
            using (var image = Image.FromStream(memoryStream))
            {
                imageSource = image.ToBitmapImage();
                return true;
            }
        }

        private static bool GetRevitPreview(SynchronizationControllerItem synchronizationControllerItem, int width,
            int height, out ImageSource imageSource)
        {
            imageSource = null;
            // Requires a family symbol. Once one exists, the method returns true with whatever
            // GetPreviewImageSource yields, so the fallback source is not tried from this branch.
            if (!synchronizationControllerItem.HasFamilySymbol)
                return false;
            imageSource =
                synchronizationControllerItem.MostRecentFamilySymbol.GetPreviewImageSource(width, height);
            return true;
        }
    }
}
